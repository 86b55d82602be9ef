/*
 * Marks one weapon-details category menu item as the selected one. Each action names a UI entity
 * by id. If that entity exists and is a category menu item, the selected flag is cleared from
 * every entity in the selected group and then set on the chosen entity, so exactly that item ends
 * up selected.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class SelectWeaponDetailsCategoryItemSystem : ReactiveSystem<ActionEntity> {
        /// <summary>
        /// Group of the UI entities currently flagged as selected. The context keeps it up to date
        /// as the flag is added or removed.
        /// </summary>
        readonly IGroup<UIEntity> group;
        readonly UIContext uiContext;
        public SelectWeaponDetailsCategoryItemSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
        {
            group = uiContext.GetGroup(UIMatcher.WeaponDetailsSelectedTypeCategoryMenuItemUI);
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.SelectWeaponDetailsCategoryItemAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasSelectWeaponDetailsCategoryItemAction;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (var entity in entities) {
                var entityId = entity.selectWeaponDetailsCategoryItemAction.identifier;
                var categoryMenuItemUiEntity = uiContext.GetEntityWithId(entityId);
                // An unknown id, or an entity that is not a category menu item, leaves the current
                // selection untouched.
                if(categoryMenuItemUiEntity != null && categoryMenuItemUiEntity.hasWeaponDetailsTypeCategoryMenuItemUI) {
                    // Clearing the flag removes the entity from the group. The loop walks the
                    // array returned by GetEntities, so those removals do not disturb the
                    // iteration.
                    foreach (var groupEntity in group.GetEntities()) {
                        groupEntity.isWeaponDetailsSelectedTypeCategoryMenuItemUI = false;
                    }
                    categoryMenuItemUiEntity.isWeaponDetailsSelectedTypeCategoryMenuItemUI = true;
                }
            }
        }
    }
}
