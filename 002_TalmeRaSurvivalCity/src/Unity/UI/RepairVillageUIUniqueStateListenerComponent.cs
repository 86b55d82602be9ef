namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when the unique repair village UI changes; it carries no target id.
    /// </summary>
    [global::UIAttribute]
    public class RepairVillageUIUniqueStateListenerComponent : Entitas.IComponent
    {
        public IRepairVillageUIUniqueStateListener listener;
    }
}
