/*
 * Listener pair: change passes the new SurvivorId; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorStateListener
    {
        void SurvivorChanged(SurvivorId newSurvivorId);
        void SurvivorRemoved();
    }
}
