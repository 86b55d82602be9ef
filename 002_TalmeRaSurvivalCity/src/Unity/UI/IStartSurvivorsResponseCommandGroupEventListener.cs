/*
 * Listener for the start-survivors response command: add and remove callbacks both receive the
 * command entity id and the component carrying its data.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IStartSurvivorsResponseCommandGroupEventListener
    {
        void StartSurvivorsResponseCommandAdded(CommandEntityId entityId, StartSurvivorsResponseCommandComponent component);
        void StartSurvivorsResponseCommandRemoved(CommandEntityId entityId, StartSurvivorsResponseCommandComponent component);
    }
}
