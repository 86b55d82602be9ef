namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a finish mission command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class FinishMissionCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IFinishMissionCommandGroupEventListener listener;
    }
}
