/*
 * Listener pair: change passes the core entity id of the detailed survivor; removal passes
 * nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorDetailsSurvivorStateListener
    {
        void SurvivorDetailsSurvivorChanged(CoreEntityId newCoreEntityId);
        void SurvivorDetailsSurvivorRemoved();
    }
}
