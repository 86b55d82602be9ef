using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Turns a buy action for a daily offer slot into a buy command naming the slot and the day of
    /// the offer shown in it; a slot without a shown offer is not bought.
    /// </summary>
    public class BuyDailyOfferActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;
        private readonly CommandContext commandContext;

        public BuyDailyOfferActionSystem(ActionContext actionContext, UIContext uiContext, CommandContext commandContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.BuyDailyOfferAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasBuyDailyOfferAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                var slotIndex = entity.buyDailyOfferAction.slotIndex;
                var offerEntity = uiContext.GetEntityWithDailyOfferSlot(slotIndex);
                if (offerEntity != null && offerEntity.hasDailyOfferDay)
                {
                    commandContext.CreateEntity().AddBuyDailyOfferCommand(slotIndex, offerEntity.dailyOfferDay.dayIndex);
                }
            }
        }
    }
}
