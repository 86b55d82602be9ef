using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Fills the confirm dialog with the mercenary's info entity, template, cost and level, as
    /// the shop item shows them.
    /// </summary>
    public class CreateConfirmPurchaseMercenaryInfosOnPurchaseItemActionSystem : ReactiveSystem<ActionEntity>
    {
        private UIContext uiContext;

        public CreateConfirmPurchaseMercenaryInfosOnPurchaseItemActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.PurchaseItemAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasPurchaseItemAction &&
                   entity.purchaseItemAction.itemType == ConfirmPurchaseItemType.Mercenary &&
                   uiContext.hasConfirmPurchaseUIInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity entity in entities)
            {
                // The referenced UI entity is the shop's mercenary info, holding its template,
                // cost and level.
                UIEntity mercenaryEntity = uiContext.GetEntityWithId(entity.purchaseItemAction.itemUIEntityId);
                uiContext.confirmPurchaseUIInfoEntity.AddConfirmPurchaseMercenaryInfos(
                    entity.purchaseItemAction.itemUIEntityId, mercenaryEntity.mercenaryInfo.mercenaryMetaEntityId,
                    new Costs(mercenaryEntity.mercenaryCostsInfo.value), mercenaryEntity.mercenaryLevelInfo.value);
            }
        }
    }
}
