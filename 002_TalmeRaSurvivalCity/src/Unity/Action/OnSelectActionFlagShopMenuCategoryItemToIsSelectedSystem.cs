using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Marks the chosen category item as selected. It must run after the system that clears the
    /// previous selection, and ShopMenuFeature adds them in that order.
    /// </summary>
    public class OnSelectActionFlagShopMenuCategoryItemToIsSelectedSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;

        public OnSelectActionFlagShopMenuCategoryItemToIsSelectedSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.SelectShopMenuCategoryItemAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasSelectShopMenuCategoryItemAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var actionEntity in entities)
            {
                ShopMenuCategoryItemType type = actionEntity.selectShopMenuCategoryItemAction.type;
                UIEntity foundEntity = uiContext.GetEntityWithShopMenuCategoryItem(type);

                // A missing item, or one that is already selected, is left alone. This is the same
                // check the clearing system uses, so the two systems act on the same items.
                if (foundEntity != null && !foundEntity.isShopMenuCategoryItemIsSelected)
                {
                    foundEntity.isShopMenuCategoryItemIsSelected = true;
                }
            }
        }
    }
}
