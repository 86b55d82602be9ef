/*
 * Reacts when a meta entity's daily offer slot balance values are added or replaced, and has the
 * daily offer factory rebuild the offer for that slot index. The factory gets all three contexts,
 * the clock and the balance values service, so this system only picks the slot. Batches collected
 * before the player level exists are dropped, not kept. The player level system rebuilds every
 * slot with balance values once the level is added.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Rebuilds the daily offer of a slot whenever that slot's balance values are added or
    /// replaced.
    /// </summary>
    public class UpdateDailyOfferForNewBalanceValuesSystem : ReactiveSystem<MetaEntity>
    {
        private readonly MetaContext metaContext;
        private readonly UIContext uiContext;
        private readonly CoreContext coreContext;
        private readonly IUtcTimeService utcTimeService;
        private readonly IDailyOfferFactory dailyOfferFactory;
        private readonly IRewardBagBalanceValuesService rewardBagBalanceValuesService;

        public UpdateDailyOfferForNewBalanceValuesSystem(MetaContext metaContext, UIContext uiContext, CoreContext coreContext, IUtcTimeService utcTimeService, IDailyOfferFactory dailyOfferFactory, IRewardBagBalanceValuesService rewardBagBalanceValuesService) : base(metaContext)
        {
            this.metaContext = metaContext;
            this.uiContext = uiContext;
            this.coreContext = coreContext;
            this.utcTimeService = utcTimeService;
            this.dailyOfferFactory = dailyOfferFactory;
            this.rewardBagBalanceValuesService = rewardBagBalanceValuesService;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.DailyOfferSlotBalanceValues);
        }

        protected override bool Filter(MetaEntity entity)
        {
            // Skips entities whose balance values were removed between collection and execution,
            // so the slot index read below exists.
            return entity.hasDailyOfferSlotBalanceValues;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            // The factory reads the player level, so nothing is built before it is known.
            if (!coreContext.hasPlayerLevel)
            {
                return;
            }

            foreach (var entity in entities)
            {
                // One rebuild per collected entity. Replacing the same entity's values twice in a
                // frame still gives one call, because the collector holds each entity once.
                dailyOfferFactory.SetDailyOffer(uiContext, metaContext, coreContext, utcTimeService, entity.dailyOfferSlotBalanceValues.slotIndex, rewardBagBalanceValuesService);
            }
        }
    }
}
