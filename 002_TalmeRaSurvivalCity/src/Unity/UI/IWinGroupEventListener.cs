/*
 * Declares added and removed callbacks, each receiving only the CoreEntityId.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IWinGroupEventListener
    {
        void WinAdded(CoreEntityId entityId);
        void WinRemoved(CoreEntityId entityId);
    }
}
