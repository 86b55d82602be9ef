namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique reload app changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class ReloadAppUniqueStateListenerComponent : Entitas.IComponent
    {
        public IReloadAppUniqueStateListener listener;
    }
}
