/*
 * Paired target callbacks for consumable-equipped-in-slot components, passing the core entity id
 * and the component when added and when removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface IConsumableEquippedInSlotTargetListener {
        void ConsumableEquippedInSlotAdded(CoreEntityId entityId, ConsumableEquippedInSlotComponent component);
        void ConsumableEquippedInSlotRemoved(CoreEntityId entityId, ConsumableEquippedInSlotComponent component);
    }
}
