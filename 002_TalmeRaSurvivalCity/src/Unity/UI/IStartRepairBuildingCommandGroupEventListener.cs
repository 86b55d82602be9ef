/*
 * Listener for the start-repair-building command: add and remove callbacks both receive the
 * command entity id and the component carrying its data.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartRepairBuildingCommandGroupEventListener
    {
        void StartRepairBuildingCommandAdded(CommandEntityId entityId, StartRepairBuildingCommandComponent component);
        void StartRepairBuildingCommandRemoved(CommandEntityId entityId, StartRepairBuildingCommandComponent component);
    }
}
