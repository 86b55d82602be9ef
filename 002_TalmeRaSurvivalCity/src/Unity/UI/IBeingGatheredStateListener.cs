/*
 * Being-gathered callbacks: start and end GameTime with the gather Income, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBeingGatheredStateListener
    {
        void BeingGatheredChanged(
                    GameTime newStartTime,
                    GameTime newEndTime,
                    Income newGatherIncome
        );

        void BeingGatheredRemoved();
    }
}
