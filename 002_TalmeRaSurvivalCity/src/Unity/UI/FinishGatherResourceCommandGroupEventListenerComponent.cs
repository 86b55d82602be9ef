namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a finish gather resource command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class FinishGatherResourceCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IFinishGatherResourceCommandGroupEventListener listener;
    }
}
