/*
 * Listener pair: change passes the SurvivorPanelSpotId the drag started from; removal passes
 * nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorDraggedFromPanelInfoStateListener
    {
        void SurvivorDraggedFromPanelInfoChanged(SurvivorPanelSpotId newFromSurvivorPanelSpotId);
        void SurvivorDraggedFromPanelInfoRemoved();
    }
}
