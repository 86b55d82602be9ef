using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the night preparation consumable active slot state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class NightPreparationConsumableActiveSlotStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public INightPreparationConsumableActiveSlotStateListener listener;
    }
}
