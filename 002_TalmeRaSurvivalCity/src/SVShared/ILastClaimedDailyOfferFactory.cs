/*
 * Stores, as a core entity, the last claimed daily offer for one slot index.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ILastClaimedDailyOfferFactory
    {
        CoreEntity SetLastClaimedDailyOfferForSlot(CoreContext coreContext, int slotIndex, int lastClaimedOffer);
    }
}
