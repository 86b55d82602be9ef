/*
 * Listener pair: change passes the building core entity id tied to gathering; removal passes
 * nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorIsGatheringStateListener
    {
        void SurvivorIsGatheringChanged(CoreEntityId newBuildingEntityId);
        void SurvivorIsGatheringRemoved();
    }
}
