using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Clears every selected category item before the new one is flagged. The group is fetched once
    /// in the constructor, and Entitas keeps it up to date.
    /// </summary>
    public class RemoveSelectedFromShopMenuCategoryItemOnSelectActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly IGroup<UIEntity> group;
        private readonly UIContext uiContext;

        public RemoveSelectedFromShopMenuCategoryItemOnSelectActionSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext)
        {
            group = uiContext.GetGroup(UIMatcher.ShopMenuCategoryItemIsSelected);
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
                var shopMenuCategoryItemFound = uiContext.GetEntityWithShopMenuCategoryItem(actionEntity.selectShopMenuCategoryItemAction.type);
                // Skips the clearing when the target is already selected, so choosing it again
                // keeps the current selection.
                if (shopMenuCategoryItemFound != null && !shopMenuCategoryItemFound.isShopMenuCategoryItemIsSelected)
                {
                    // GetEntities returns an array, so clearing the flag can take entities out of
                    // the group during the loop without disturbing it.
                    foreach (var entity in group.GetEntities())
                    {
                        entity.isShopMenuCategoryItemIsSelected = false;
                    }
                }
            }
        }
    }
}
