/*
 * Closes the buy-consumable window named by a close action by flagging its UI entity for
 * destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class CloseBuyConsumableUIOnActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public CloseBuyConsumableUIOnActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CloseBuyConsumableUIAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasCloseBuyConsumableUIAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                var consumableClass = entity.closeBuyConsumableUIAction.consumableClass;

                // The window is looked up through the index on consumable class, so each class has
                // at most one window. If none is open, the action is ignored.
                var buyConsumableUIEntity = uiContext.GetEntityWithBuyConsumableUI(consumableClass);
                if (buyConsumableUIEntity != null)
                {
                    // Only the Destroy flag is set here. The entity stays in the UI context until
                    // whatever handles that flag removes it.
                    buyConsumableUIEntity.isDestroy = true;
                }
            }
        }
    }
}
