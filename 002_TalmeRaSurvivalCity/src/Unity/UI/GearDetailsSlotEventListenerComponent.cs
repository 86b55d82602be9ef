namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Holds the view told when gear details slot is added to or removed from any entity.
    /// </summary>
    [global::UIAttribute]
    public class GearDetailsSlotEventListenerComponent : Entitas.IComponent
    {
        public IGearDetailsSlotEventListener listener;
    }
}
