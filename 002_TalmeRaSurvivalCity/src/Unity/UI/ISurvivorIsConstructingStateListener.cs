/*
 * Listener pair: change passes the core entity id of the building under construction; removal
 * passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorIsConstructingStateListener
    {
        void SurvivorIsConstructingChanged(CoreEntityId newBuildingEntityId);
        void SurvivorIsConstructingRemoved();
    }
}
