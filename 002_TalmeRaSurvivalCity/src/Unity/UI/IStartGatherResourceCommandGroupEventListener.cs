/*
 * Listener for the start-gather-resource command: add and remove callbacks both receive the
 * command entity id and the component carrying its data.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartGatherResourceCommandGroupEventListener
    {
        void StartGatherResourceCommandAdded(CommandEntityId entityId, StartGatherResourceCommandComponent component);
        void StartGatherResourceCommandRemoved(CommandEntityId entityId, StartGatherResourceCommandComponent component);
    }
}
