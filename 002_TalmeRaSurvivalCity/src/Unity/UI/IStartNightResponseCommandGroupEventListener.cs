/*
 * Listener for the start-night response command: add and remove callbacks both receive the command
 * entity id and the component carrying its data.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartNightResponseCommandGroupEventListener
    {
        void StartNightResponseCommandAdded(CommandEntityId entityId, StartNightResponseCommandComponent component);
        void StartNightResponseCommandRemoved(CommandEntityId entityId, StartNightResponseCommandComponent component);
    }
}
