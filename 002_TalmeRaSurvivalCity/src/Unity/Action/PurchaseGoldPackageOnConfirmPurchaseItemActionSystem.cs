/*
 * Turns a confirmed gold package purchase into a buy action that carries the package template id
 * stored on the confirm-purchase info entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class PurchaseGoldPackageOnConfirmPurchaseItemActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly ActionContext actionContext;
        private readonly UIContext uiContext;

        public PurchaseGoldPackageOnConfirmPurchaseItemActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.actionContext = actionContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.ConfirmPurchaseItemAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The confirm action carries no item type, so the presence of the gold package details
            // component is what marks this kind of item.
            return entity.isActive && entity.isConfirmPurchaseItemAction &&
                   uiContext.hasConfirmPurchaseUIInfo && uiContext.confirmPurchaseUIInfoEntity.hasConfirmPurchaseGoldPackageInfos;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            // Creates a single buy action per batch, even when several confirm actions were
            // collected.
            actionContext.CreateEntity().AddBuyGoldPackageAction(uiContext.confirmPurchaseUIInfoEntity.confirmPurchaseGoldPackageInfos.templateId);
        }
    }
}
