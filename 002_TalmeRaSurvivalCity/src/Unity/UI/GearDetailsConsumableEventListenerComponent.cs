namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when gear details consumable is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class GearDetailsConsumableEventListenerComponent : Entitas.IComponent
    {
        public IGearDetailsConsumableEventListener listener;
    }
}
