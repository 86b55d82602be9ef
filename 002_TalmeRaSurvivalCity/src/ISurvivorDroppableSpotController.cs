/*
 * Handles an attempt to drop a dragged survivor onto a spot in the UI.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public interface ISurvivorDroppableSpotController
    {
        void TryDropSurvivorUI(SurvivorId draggedSurvivorId);
    }
}
