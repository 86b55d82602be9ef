namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a repair instant building command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RepairInstantBuildingCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRepairInstantBuildingCommandGroupEventListener listener;
    }
}
