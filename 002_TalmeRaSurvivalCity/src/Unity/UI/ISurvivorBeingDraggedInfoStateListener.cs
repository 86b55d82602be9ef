/*
 * Listener pair: change passes the dragged SurvivorId and the integer touch id; removal passes
 * nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorBeingDraggedInfoStateListener
    {
        void SurvivorBeingDraggedInfoChanged(SurvivorId newSurvivorId, int newTouchId);
        void SurvivorBeingDraggedInfoRemoved();
    }
}
