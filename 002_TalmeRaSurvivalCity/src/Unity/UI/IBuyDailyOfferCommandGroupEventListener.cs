/*
 * Callbacks that get the command entity id and the BuyDailyOfferCommandComponent when that command
 * is added or removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyDailyOfferCommandGroupEventListener
    {
        void BuyDailyOfferCommandAdded(CommandEntityId entityId, BuyDailyOfferCommandComponent component);
        void BuyDailyOfferCommandRemoved(CommandEntityId entityId, BuyDailyOfferCommandComponent component);
    }
}
