/*
 * Fills the confirm-purchase info entity with gold package details when a purchase action for a
 * gold package arrives. The action points to a UI item entity, which in turn points to a meta
 * entity holding the package's balance values. Those values are copied onto the info entity for
 * the later confirm step.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class CreateConfirmPurchaseGoldPackageInfosOnPurchaseItemActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;
        private readonly MetaContext metaContext;

        public CreateConfirmPurchaseGoldPackageInfosOnPurchaseItemActionSystem(ActionContext actionContext, UIContext uiContext, MetaContext metaContext) : base(actionContext)
        {
            this.uiContext = uiContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.PurchaseItemAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasPurchaseItemAction && 
                   entity.purchaseItemAction.itemType == ConfirmPurchaseItemType.GoldPackage && 
                   uiContext.hasConfirmPurchaseUIInfo;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity actionEntity in entities)
            {
                UIEntity uiEntity = uiContext.GetEntityWithId(actionEntity.purchaseItemAction.itemUIEntityId);
                // Records the confirm info entity's id as a dependency on the item's UI entity
                // before the details are copied.
                uiEntity.AddDependency(uiContext.confirmPurchaseUIInfoEntity.id.value);
                MetaEntity metaEntity = metaContext.GetEntityWithId(uiEntity.goldPackageItem.metaEntityId);
                // The template id copied here is the value the gold package purchase system later
                // sends in its buy action. Amount, costs, visualization id and title id come from
                // the meta block of the balance values.
                uiContext.confirmPurchaseUIInfoEntity.AddConfirmPurchaseGoldPackageInfos(
                    metaEntity.goldPackageBalanceValues.GoldPackageTemplateId, 
                    metaEntity.goldPackageBalanceValues.value.meta.amount,
                    metaEntity.goldPackageBalanceValues.value.meta.costs,
                    metaEntity.goldPackageBalanceValues.value.meta.visualizationId,
                    metaEntity.goldPackageBalanceValues.value.meta.titleId);
            }
        }
    }
}
