namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a finish building repair command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class FinishBuildingRepairCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IFinishBuildingRepairCommandGroupEventListener listener;
    }
}
