/*
 * Declares two callbacks: one receives the newly set CoreEntityId, and the other takes no
 * arguments on removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUnlockNewSurvivorInfoUniqueStateListener
    {
        void UnlockNewSurvivorInfoChanged(CoreEntityId newSurvivorEntityId);
        void UnlockNewSurvivorInfoRemoved();
    }
}
