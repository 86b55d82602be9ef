namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique auto defend changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class AutoDefendUniqueStateListenerComponent : Entitas.IComponent
    {
        public IAutoDefendUniqueStateListener listener;
    }
}
