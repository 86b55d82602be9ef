/*
 * Listener for the start-mission command: add and remove callbacks both receive the command entity
 * id and its component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartMissionCommandGroupEventListener
    {
        void StartMissionCommandAdded(CommandEntityId entityId, StartMissionCommandComponent component);
        void StartMissionCommandRemoved(CommandEntityId entityId, StartMissionCommandComponent component);
    }
}
