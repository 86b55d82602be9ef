/*
 * Declares paired added and removed callbacks. Each receives both the command entity's id and its
 * UnequipConsumableFromSlotCommandComponent, so the component data is still available in the
 * removal call.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUnequipConsumableFromSlotCommandGroupEventListener
    {
        void UnequipConsumableFromSlotCommandAdded(CommandEntityId entityId, UnequipConsumableFromSlotCommandComponent component);
        void UnequipConsumableFromSlotCommandRemoved(CommandEntityId entityId, UnequipConsumableFromSlotCommandComponent component);
    }
}
