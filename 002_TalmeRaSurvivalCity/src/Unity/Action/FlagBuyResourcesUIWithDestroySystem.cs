/*
 * Flags the BuyResourcesUI for destruction when the buy-resources window is cancelled or
 * confirmed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class FlagBuyResourcesUIWithDestroySystem : ReactiveSystem<ActionEntity>
    {
		/// <summary>
		/// Holds the UI context. Inside GetTrigger, the parameter with the same name is the action
		/// context instead.
		/// </summary>
		UIContext context;

        public FlagBuyResourcesUIWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
			context = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active)
                .AnyOf(ActionMatcher.CancelBuyResourcesAction, ActionMatcher.ConfirmBuyResourcesAction));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return (entity.isCancelBuyResourcesAction || entity.isConfirmBuyResourcesAction) && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
			// Runs once per batch for any number of collected actions.
			context.buyResourcesUIEntity.isDestroy = true;
        }
    }
}
