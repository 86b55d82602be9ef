/*
 * Keeps one entity per daily-offer slot index that records the last claimed offer. An existing
 * entity for the index is updated; otherwise a new one is created, so repeated calls for the same
 * index reuse it.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class LastClaimedDailyOfferFactory : ILastClaimedDailyOfferFactory
    {
        public LastClaimedDailyOfferFactory() { }

        public CoreEntity SetLastClaimedDailyOfferForSlot(CoreContext coreContext, int slotIndex, int lastClaimedOffer)
        {
            var lcdoEntity = coreContext.GetEntityWithLastClaimedOfferForSlot(slotIndex);
            if (lcdoEntity == null)
            {
                lcdoEntity = coreContext.CreateEntity();
            }
            
            lcdoEntity.ReplaceLastClaimedOfferForSlot(slotIndex, lastClaimedOffer);
            return lcdoEntity;
        }
    }
}
