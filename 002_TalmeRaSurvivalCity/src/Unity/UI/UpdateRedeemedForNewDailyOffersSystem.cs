/*
 * Keeps each daily offer's redeemed flag in step with the core context: when a UI entity has both
 * a slot and a day, the system looks up the slot's last claimed offer and compares it with the
 * day. Together with UpdateRedeemedForNewLastClaimedSlotOffersSystem, which reacts on the core
 * side, the flag is recomputed whichever of the two values changes.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Marks a newly set daily offer as redeemed when its slot's last claimed offer is the
    /// offer's day.
    /// </summary>
    public class UpdateRedeemedForNewDailyOffersSystem : ReactiveSystem<UIEntity>
    {
        private readonly CoreContext coreContext;

        public UpdateRedeemedForNewDailyOffersSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AllOf(UIMatcher.DailyOfferSlot, UIMatcher.DailyOfferDay));
        }

        protected override bool Filter(UIEntity entity)
        {
            // A collected entity may have lost either component before Execute runs, so both are
            // checked again here.
            return entity.hasDailyOfferSlot && entity.hasDailyOfferDay;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var offerEntity in entities)
            {
                var lastClaimedEntity = coreContext.GetEntityWithLastClaimedOfferForSlot(offerEntity.dailyOfferSlot.slotNumber);
                // The flag is also cleared, not only set. With no last claimed entity for the
                // slot, the offer counts as not redeemed. If slot 2's last claimed number is 3,
                // day 3 is redeemed and day 4 is not.
                offerEntity.isDailyOfferRedeemed = lastClaimedEntity != null
                    && lastClaimedEntity.lastClaimedOfferForSlot.lastClaimedOfferNumber == offerEntity.dailyOfferDay.dayIndex;
            }
        }
    }
}
