/*
 * Active mission callbacks: start and end GameTime plus the success chance on change, then a
 * removal call.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IActiveMissionStateListener
    {
        void ActiveMissionChanged(
                    GameTime newStartTime,
                    GameTime newEndTime,
                    float newSuccessChance
        );

        void ActiveMissionRemoved();
    }
}
