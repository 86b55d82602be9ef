/*
 * Listener pair: change passes the core entity id of the building being upgraded; removal passes
 * nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorIsUpgradingStateListener
    {
        void SurvivorIsUpgradingChanged(CoreEntityId newBuildingEntityId);
        void SurvivorIsUpgradingRemoved();
    }
}
