/*
 * Declares paired added and removed callbacks. Each receives the command entity's id and its
 * UpdatePlayerCountdownsResponseCommandComponent, so the response data can be read on addition and
 * is still passed on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IUpdatePlayerCountdownsResponseCommandGroupEventListener
    {
        void UpdatePlayerCountdownsResponseCommandAdded(CommandEntityId entityId, UpdatePlayerCountdownsResponseCommandComponent component);
        void UpdatePlayerCountdownsResponseCommandRemoved(CommandEntityId entityId, UpdatePlayerCountdownsResponseCommandComponent component);
    }
}
