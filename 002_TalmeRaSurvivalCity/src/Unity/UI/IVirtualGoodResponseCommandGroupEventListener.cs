/*
 * Declares paired added and removed callbacks. Each receives the command entity's id together with
 * its VirtualGoodResponseCommandComponent, so the response data is present on both calls.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IVirtualGoodResponseCommandGroupEventListener
    {
        void VirtualGoodResponseCommandAdded(CommandEntityId entityId, VirtualGoodResponseCommandComponent component);
        void VirtualGoodResponseCommandRemoved(CommandEntityId entityId, VirtualGoodResponseCommandComponent component);
    }
}
