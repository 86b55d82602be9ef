/*
 * Reacts when the player level is added to or replaced on a core entity, and rebuilds the daily
 * offer of every slot that has balance values in the meta context. The triggering entities are not
 * read; the factory takes what it needs from the contexts it is given. With the balance values
 * system, offers get built whichever of level and balance values arrives last.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Rebuilds the daily offer of every slot when the player level changes, since the offered bag
    /// depends on the level.
    /// </summary>
    public class UpdateDailyOfferForNewPlayerLevelSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly UIContext uiContext;
        private readonly IUtcTimeService utcTimeService;
        private readonly IDailyOfferFactory dailyOfferFactory;
        private readonly IRewardBagBalanceValuesService rewardBagBalanceValuesService;

        public UpdateDailyOfferForNewPlayerLevelSystem(CoreContext coreContext, MetaContext metaContext, UIContext uiContext, IUtcTimeService utcTimeService, IDailyOfferFactory dailyOfferFactory, IRewardBagBalanceValuesService rewardBagBalanceValuesService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.uiContext = uiContext;
            this.utcTimeService = utcTimeService;
            this.dailyOfferFactory = dailyOfferFactory;
            this.rewardBagBalanceValuesService = rewardBagBalanceValuesService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PlayerLevel);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Drops a batch whose level was removed before execution, so no rebuild runs without a
            // level.
            return entity.hasPlayerLevel;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Slots come from the balance values in the meta context, not from offers already in
            // the UI context. With no balance values, nothing is rebuilt.
            foreach (var slotEntity in metaContext.GetEntities(MetaMatcher.DailyOfferSlotBalanceValues))
            {
                dailyOfferFactory.SetDailyOffer(uiContext, metaContext, coreContext, utcTimeService, slotEntity.dailyOfferSlotBalanceValues.slotIndex, rewardBagBalanceValuesService);
            }
        }
    }
}
