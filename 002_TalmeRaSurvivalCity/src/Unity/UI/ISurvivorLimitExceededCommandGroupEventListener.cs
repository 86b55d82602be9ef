/*
 * Listener for the survivor-limit-exceeded command: add and remove callbacks both receive the
 * command entity id and the component carrying its data.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorLimitExceededCommandGroupEventListener
    {
        void SurvivorLimitExceededCommandAdded(CommandEntityId entityId, SurvivorLimitExceededCommandComponent component);
        void SurvivorLimitExceededCommandRemoved(CommandEntityId entityId, SurvivorLimitExceededCommandComponent component);
    }
}
