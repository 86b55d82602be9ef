namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when a repair village command is added or removed.
    /// </summary>
    [global::UIAttribute]
    public class RepairVillageCommandGroupEventListenerComponent : Entitas.IComponent
    {
        public IRepairVillageCommandGroupEventListener listener;
    }
}
