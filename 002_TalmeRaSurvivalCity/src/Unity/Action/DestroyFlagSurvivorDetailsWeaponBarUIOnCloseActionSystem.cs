/*
 * Closes the survivor details weapon bar by marking its entity with the Destroy flag when an
 * active close action arrives. The Filter skips the action when no bar exists or the bar is
 * already marked.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class DestroyFlagSurvivorDetailsWeaponBarUIOnCloseActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uiContext;

        public DestroyFlagSurvivorDetailsWeaponBarUIOnCloseActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.CloseSurvivorDetailsWeaponBarAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            // The bar flag is checked first because survivorDetailsWeaponBarEntity is only present
            // while the bar exists, and the short-circuit keeps it from being read otherwise.
            return entity.isActive && entity.isCloseSurvivorDetailsWeaponBarAction && uiContext.isSurvivorDetailsWeaponBar && !uiContext.survivorDetailsWeaponBarEntity.isDestroy;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                uiContext.survivorDetailsWeaponBarEntity.isDestroy = true;
            }
        }
    }
}
