/*
 * Counterpart of the daily offer command listener for the response command: it gets the command
 * entity id and the BuyDailyOfferResponseCommandComponent on add and on removal.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuyDailyOfferResponseCommandGroupEventListener
    {
        void BuyDailyOfferResponseCommandAdded(CommandEntityId entityId, BuyDailyOfferResponseCommandComponent component);
        void BuyDailyOfferResponseCommandRemoved(CommandEntityId entityId, BuyDailyOfferResponseCommandComponent component);
    }
}
