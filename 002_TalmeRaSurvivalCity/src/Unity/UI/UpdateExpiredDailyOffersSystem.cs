/*
 * Runs whenever the game time is added to or replaced on a core entity. It reads the current UTC
 * seconds once and compares them with the end second of every UI offer that has both a slot and a
 * day. Each expired offer's slot number goes to the daily offer factory to be rebuilt. Offers that
 * lack a day component are not checked here.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// On each game time tick, rebuilds every daily offer whose day has ended, so the slot shows
    /// the offer of the new day.
    /// </summary>
    public class UpdateExpiredDailyOffersSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;
        private readonly MetaContext metaContext;
        private readonly IUtcTimeService utcTimeService;
        private readonly IDailyOfferFactory dailyOfferFactory;
        private readonly IRewardBagBalanceValuesService rewardBagBalanceValuesService;

        public UpdateExpiredDailyOffersSystem(CoreContext coreContext, UIContext uiContext, MetaContext metaContext, IUtcTimeService utcTimeService, IDailyOfferFactory dailyOfferFactory, IRewardBagBalanceValuesService rewardBagBalanceValuesService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.metaContext = metaContext;
            this.utcTimeService = utcTimeService;
            this.dailyOfferFactory = dailyOfferFactory;
            this.rewardBagBalanceValuesService = rewardBagBalanceValuesService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.GameTime);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasGameTime;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Read once before the loop, so every offer in this pass is compared against the same
            // instant.
            var now = utcTimeService.NowInSeconds;
            foreach (var offerEntity in uiContext.GetEntities(UIMatcher.AllOf(UIMatcher.DailyOfferSlot, UIMatcher.DailyOfferDay)))
            {
                // The end second still belongs to the day, so the offer expires only after it.
                if (now > offerEntity.dailyOfferDay.utcSecondsEnd)
                {
                    // Example: with utcSecondsEnd 86399, now 86399 keeps the offer, while now
                    // 86400 rebuilds it through its slot number.
                    dailyOfferFactory.SetDailyOffer(uiContext, metaContext, coreContext, utcTimeService, offerEntity.dailyOfferSlot.slotNumber, rewardBagBalanceValuesService);
                }
            }
        }
    }
}
