/*
 * Listener pair: change passes the SurvivorId held in a panel spot; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorInPanelSpotStateListener
    {
        void SurvivorInPanelSpotChanged(SurvivorId newValue);
        void SurvivorInPanelSpotRemoved();
    }
}
