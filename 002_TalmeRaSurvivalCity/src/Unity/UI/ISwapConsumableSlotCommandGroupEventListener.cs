/*
 * Listener for the swap-consumable-slot command: add and remove callbacks both receive the command
 * entity id and the component carrying its data.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISwapConsumableSlotCommandGroupEventListener
    {
        void SwapConsumableSlotCommandAdded(CommandEntityId entityId, SwapConsumableSlotCommandComponent component);
        void SwapConsumableSlotCommandRemoved(CommandEntityId entityId, SwapConsumableSlotCommandComponent component);
    }
}
