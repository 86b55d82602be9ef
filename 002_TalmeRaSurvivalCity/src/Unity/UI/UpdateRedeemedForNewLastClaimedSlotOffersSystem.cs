using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// When a slot's last claimed offer is set, marks that slot's daily offer as redeemed if the
    /// claimed offer is the one of the shown day.
    /// </summary>
    public class UpdateRedeemedForNewLastClaimedSlotOffersSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;

        public UpdateRedeemedForNewLastClaimedSlotOffersSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.LastClaimedOfferForSlot);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasLastClaimedOfferForSlot;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var offerEntity = uiContext.GetEntityWithDailyOfferSlot(entity.lastClaimedOfferForSlot.slotIndex);
                if (offerEntity == null || !offerEntity.hasDailyOfferDay)
                {
                    continue;
                }

                offerEntity.isDailyOfferRedeemed = entity.lastClaimedOfferForSlot.lastClaimedOfferNumber == offerEntity.dailyOfferDay.dayIndex;
            }
        }
    }
}
