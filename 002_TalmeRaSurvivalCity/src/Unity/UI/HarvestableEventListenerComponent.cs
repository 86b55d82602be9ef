namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when harvestable is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class HarvestableEventListenerComponent : Entitas.IComponent
    {
        public IHarvestableEventListener listener;
    }
}
