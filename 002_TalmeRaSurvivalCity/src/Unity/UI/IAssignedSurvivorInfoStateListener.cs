/*
 * Assigned survivor info callbacks: a new SurvivorId on change, or a removal notice.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAssignedSurvivorInfoStateListener
    {
        void AssignedSurvivorInfoChanged(
                    SurvivorId newSurvivorId
        );

        void AssignedSurvivorInfoRemoved();
    }
}
