namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique freeze time changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class FreezeTimeUniqueStateListenerComponent : Entitas.IComponent
    {
        public IFreezeTimeUniqueStateListener listener;
    }
}
