/*
 * Declares added and removed callbacks. Unlike the other command listeners here, each receives
 * only the CommandEntityId and no component, so any command data must be fetched separately.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUpdatePlayerCountdownsCommandGroupEventListener
    {
        void UpdatePlayerCountdownsCommandAdded(CommandEntityId entityId);
        void UpdatePlayerCountdownsCommandRemoved(CommandEntityId entityId);
    }
}
