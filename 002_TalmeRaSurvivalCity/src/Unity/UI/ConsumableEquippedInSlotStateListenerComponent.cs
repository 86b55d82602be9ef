using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the consumable equipped in slot state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class ConsumableEquippedInSlotStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IConsumableEquippedInSlotStateListener listener;
    }
}
