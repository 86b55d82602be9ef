namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a start mission command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class StartMissionCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IStartMissionCommandGroupEventListener listener;
    }
}
