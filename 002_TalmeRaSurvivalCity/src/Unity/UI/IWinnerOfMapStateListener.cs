/*
 * Declares two callbacks: one receives the map's MetaEntityId, and the other takes nothing on
 * removal.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWinnerOfMapStateListener
    {
        void WinnerOfMapChanged(MetaEntityId newMapEntityId);
        void WinnerOfMapRemoved();
    }
}
