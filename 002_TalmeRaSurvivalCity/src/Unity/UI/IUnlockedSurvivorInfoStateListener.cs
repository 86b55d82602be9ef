/*
 * Declares two callbacks: one receives the new MetaEntityId, and the other takes nothing on
 * removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUnlockedSurvivorInfoStateListener
    {
        void UnlockedSurvivorInfoChanged(MetaEntityId newMetaEntityId);
        void UnlockedSurvivorInfoRemoved();
    }
}
