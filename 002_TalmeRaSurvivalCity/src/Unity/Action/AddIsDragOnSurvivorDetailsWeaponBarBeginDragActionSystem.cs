/*
 * Starts a weapon drag in the survivor details weapon bar. When an active begin-drag action
 * arrives, the bar is open and no drag is under way, it raises the UI context's unique drag flag
 * and ties that flag's entity to the bar entity's id.
 * RemoveIsDragOnSurvivorDetailsWeaponBarEndDragActionSystem lowers the same flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class AddIsDragOnSurvivorDetailsWeaponBarBeginDragActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uiContext;

        public AddIsDragOnSurvivorDetailsWeaponBarBeginDragActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SurvivorDetailsWeaponBarBeginDragAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            // The drag-flag check keeps a second begin-drag from adding the dependency again, and
            // the bar check makes sure the bar entity exists before Execute reads it.
            return entity.isActive && entity.isSurvivorDetailsWeaponBarBeginDragAction && !uiContext.isSurvivorDetailsWeaponBarWeaponIsDrag && uiContext.isSurvivorDetailsWeaponBar;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                // Raising the unique flag creates its entity, so this line must come before the
                // next one reads survivorDetailsWeaponBarWeaponIsDragEntity.
                uiContext.isSurvivorDetailsWeaponBarWeaponIsDrag = true;
                uiContext.survivorDetailsWeaponBarWeaponIsDragEntity.AddDependency(uiContext.survivorDetailsWeaponBarEntity.id.value);
            }
        }
    }
}
