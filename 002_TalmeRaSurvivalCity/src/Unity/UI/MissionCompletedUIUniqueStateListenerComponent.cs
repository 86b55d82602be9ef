namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique mission completed UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class MissionCompletedUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IMissionCompletedUIUniqueStateListener listener;
    }
}
