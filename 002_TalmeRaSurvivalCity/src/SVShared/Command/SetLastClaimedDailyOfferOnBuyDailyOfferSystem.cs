/*
 * Reacts to buy-daily-offer commands by handing each command's slot index and day to the
 * last-claimed-daily-offer factory, together with the core context; this system only routes the
 * data and keeps no state of its own besides its two references.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Records a bought daily offer as the last claimed offer of its slot, so that the slot's offer
    /// shows as redeemed.
    /// </summary>
    public class SetLastClaimedDailyOfferOnBuyDailyOfferSystem : ReactiveSystem<CommandEntity>
    {
        private readonly CoreContext coreContext;
        private readonly ILastClaimedDailyOfferFactory lastClaimedDailyOfferFactory;

        public SetLastClaimedDailyOfferOnBuyDailyOfferSystem(CommandContext commandContext, CoreContext coreContext, ILastClaimedDailyOfferFactory lastClaimedDailyOfferFactory) : base(commandContext)
        {
            this.coreContext = coreContext;
            this.lastClaimedDailyOfferFactory = lastClaimedDailyOfferFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.BuyDailyOfferCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasBuyDailyOfferCommand;
        }

        protected override void Execute(List<CommandEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Commands are forwarded in list order, so two purchases for the same slot in one
                // batch leave the later command's day as the one passed last.
                lastClaimedDailyOfferFactory.SetLastClaimedDailyOfferForSlot(coreContext, entity.buyDailyOfferCommand.slotIndex, entity.buyDailyOfferCommand.day);
            }
        }
    }
}
