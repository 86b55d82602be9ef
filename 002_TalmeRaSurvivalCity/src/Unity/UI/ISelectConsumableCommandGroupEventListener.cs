/*
 * Listener for the select-consumable command: both callbacks receive the command entity id and its
 * component, one on add and one on remove.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISelectConsumableCommandGroupEventListener
    {
        void SelectConsumableCommandAdded(CommandEntityId entityId, SelectConsumableCommandComponent component);
        void SelectConsumableCommandRemoved(CommandEntityId entityId, SelectConsumableCommandComponent component);
    }
}
