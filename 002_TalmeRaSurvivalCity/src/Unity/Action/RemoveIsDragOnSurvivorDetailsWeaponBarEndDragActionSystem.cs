/*
 * Ends a weapon drag in the survivor details weapon bar by lowering the UI context's unique drag
 * flag. This happens when an active end-drag action arrives while a drag is under way.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class RemoveIsDragOnSurvivorDetailsWeaponBarEndDragActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uiContext;

        public RemoveIsDragOnSurvivorDetailsWeaponBarEndDragActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SurvivorDetailsWeaponBarEndDragAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.isSurvivorDetailsWeaponBarEndDragAction && uiContext.isSurvivorDetailsWeaponBarWeaponIsDrag;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                // Lowering the unique flag removes the entity that
                // AddIsDragOnSurvivorDetailsWeaponBarBeginDragActionSystem created, together with
                // its dependency, so the next begin-drag starts fresh.
                uiContext.isSurvivorDetailsWeaponBarWeaponIsDrag = false;
            }
        }
    }
}
