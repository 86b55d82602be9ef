/*
 * Callbacks that get the command entity id and the BuyMercenaryCommandComponent when that command
 * is added or removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyMercenaryCommandGroupEventListener
    {
        void BuyMercenaryCommandAdded(CommandEntityId entityId, BuyMercenaryCommandComponent component);
        void BuyMercenaryCommandRemoved(CommandEntityId entityId, BuyMercenaryCommandComponent component);
    }
}
