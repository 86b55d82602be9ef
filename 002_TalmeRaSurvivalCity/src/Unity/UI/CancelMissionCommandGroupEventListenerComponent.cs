namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a cancel mission command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class CancelMissionCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public ICancelMissionCommandGroupEventListener listener;
    }
}
