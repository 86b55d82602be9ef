namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a remove completed mission command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RemoveCompletedMissionCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRemoveCompletedMissionCommandGroupEventListener listener;
    }
}
