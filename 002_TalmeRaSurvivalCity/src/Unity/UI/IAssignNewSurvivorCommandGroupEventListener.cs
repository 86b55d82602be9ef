/*
 * Callbacks that receive a command entity id with its AssignNewSurvivorCommandComponent when that
 * command is added or removed; both calls get the component.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAssignNewSurvivorCommandGroupEventListener
    {
        void AssignNewSurvivorCommandAdded(CommandEntityId entityId, AssignNewSurvivorCommandComponent component);
        void AssignNewSurvivorCommandRemoved(CommandEntityId entityId, AssignNewSurvivorCommandComponent component);
    }
}
