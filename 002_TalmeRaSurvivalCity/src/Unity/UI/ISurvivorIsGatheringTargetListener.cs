/*
 * Target listener for gathering: add and remove callbacks receive the core entity id and the
 * SurvivorIsGatheringComponent.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorIsGatheringTargetListener
    {
        void SurvivorIsGatheringAdded(CoreEntityId entityId, SurvivorIsGatheringComponent component);
        void SurvivorIsGatheringRemoved(CoreEntityId entityId, SurvivorIsGatheringComponent component);
    }
}
