/*
 * Ends night preparation in the UI: a confirm or cancel night-preparation action flags the
 * NightPreparationInfo entity for destruction, in the same way the assign-survivor info is closed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class FlagNightPreparationInfoWithDestroySystem : ReactiveSystem<ActionEntity> {
        private UIContext uiContext;

        public FlagNightPreparationInfoWithDestroySystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active)
                                                        .AnyOf(ActionMatcher.ConfirmNightPreparationAction, ActionMatcher.CancelNightPreparationAction));
        }

        protected override bool Filter(ActionEntity entity) {
            // The info check guards the dereference of nightPreparationInfoEntity; the action
            // types are rechecked in case the entity changed after collection.
            return uiContext.isNightPreparationInfo && 
                entity.isActive && 
                (entity.isConfirmNightPreparationAction || entity.isCancelNightPreparationAction);
        }

        protected override void Execute(List<ActionEntity> entities) {
            uiContext.nightPreparationInfoEntity.isDestroy = true;
        }
    }
}
