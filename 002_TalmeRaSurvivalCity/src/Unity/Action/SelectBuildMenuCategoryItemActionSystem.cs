/*
 * Marks the build-menu category item of the requested type as selected.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class SelectBuildMenuCategoryItemActionSystem : ReactiveSystem<ActionEntity>
    {
        readonly UIContext uiContext;

        public SelectBuildMenuCategoryItemActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SelectBuildMenuCategoryItemAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            // The component check repeats the trigger because the component may have been removed
            // between collection and execution.
            return entity.isActive && entity.hasSelectBuildMenuCategoryItemAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities)
            {
				// The item is looked up by type. An unknown type, or an item that is already
				// selected, leaves everything unchanged.
				var buildMenuCategoryItemUIEntity = uiContext.GetEntityWithBuildMenuCategoryItem(entity.selectBuildMenuCategoryItemAction.type);
				if (buildMenuCategoryItemUIEntity != null
					&& !buildMenuCategoryItemUIEntity.isBuildMenuItemSelected)
                {
					// Only this item gains the flag; nothing here clears the selection on other
					// items.
					buildMenuCategoryItemUIEntity.isBuildMenuItemSelected = true;
                }
            }
        }
    }
}
