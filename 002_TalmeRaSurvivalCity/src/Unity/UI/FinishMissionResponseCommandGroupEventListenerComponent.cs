namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a finish mission response command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class FinishMissionResponseCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IFinishMissionResponseCommandGroupEventListener listener;
    }
}
