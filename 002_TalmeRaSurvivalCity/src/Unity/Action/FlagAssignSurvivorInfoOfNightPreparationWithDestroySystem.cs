/*
 * Closes the night-preparation assign-survivor info: on either a confirm or a cancel
 * night-preparation action, the entity holding the UI-wide assign-survivor info is flagged for
 * destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class FlagAssignSurvivorInfoOfNightPreparationWithDestroySystem : ReactiveSystem<ActionEntity> {
        private UIContext uiContext;

        public FlagAssignSurvivorInfoOfNightPreparationWithDestroySystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active)
                                                        .AnyOf(ActionMatcher.ConfirmNightPreparationAction, ActionMatcher.CancelNightPreparationAction));
        }

        protected override bool Filter(ActionEntity entity) {
            // The info check comes first because assignSurvivorInfoEntity is null without the
            // info, and Execute dereferences it.
            return uiContext.hasAssignSurvivorInfo && 
                entity.isActive && 
                (entity.isConfirmNightPreparationAction || entity.isCancelNightPreparationAction);
        }

        protected override void Execute(List<ActionEntity> entities) {
            // One flag per batch is enough; the entities list is not read.
            uiContext.assignSurvivorInfoEntity.isDestroy = true;
        }
    }
}
