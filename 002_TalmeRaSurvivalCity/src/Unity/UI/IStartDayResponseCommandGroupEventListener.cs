/*
 * Listener for the start-day response command: add and remove callbacks both receive the command
 * entity id and its component.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartDayResponseCommandGroupEventListener
    {
        void StartDayResponseCommandAdded(CommandEntityId entityId, StartDayResponseCommandComponent component);
        void StartDayResponseCommandRemoved(CommandEntityId entityId, StartDayResponseCommandComponent component);
    }
}
