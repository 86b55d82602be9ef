/*
 * Before a build-menu category item is selected, clears the selected flag on every currently
 * selected item. This ensures at most one item stays selected once the selection system adds the
 * new one.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class DeselectBuildMenuCategoryItemsOnSelectActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uiContext;
        private readonly IGroup<UIEntity> group;

        public DeselectBuildMenuCategoryItemsOnSelectActionSystem(ActionContext actionContext, UIContext uiContext) :
            base(actionContext)
        {
            this.uiContext = uiContext;

            // The group tracks all UI entities that have BuildMenuItemSelected and stays up to
            // date as the flag changes, so it is built once here.
            group = this.uiContext.GetGroup(UIMatcher.BuildMenuItemSelected);
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SelectBuildMenuCategoryItemAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasSelectBuildMenuCategoryItemAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
                var menuCategoryItem =
                    uiContext.GetEntityWithBuildMenuCategoryItem(entity.selectBuildMenuCategoryItemAction.type);

                // Nothing is cleared if the item type has no UI entity, or if the chosen item is
                // already selected, so reselecting the current item keeps it selected.
                if (menuCategoryItem != null && menuCategoryItem.isBuildMenuItemSelected == false)
                {
                    // The loop runs over the array returned by GetEntities. Clearing the flag
                    // removes each entity from the group while this loop still walks every item
                    // that was selected.
                    var selectedCategoryItems = group.GetEntities();
                    foreach (var selectedCategoryItem in selectedCategoryItems)
                    {
                        selectedCategoryItem.isBuildMenuItemSelected = false;
                    }
                }
            }
        }
    }
}
