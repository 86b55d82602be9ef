/*
 * Raises the UI-wide NightPreparationInfo flag whenever an active night-preparation action is
 * collected; FlagNightPreparationInfoWithDestroySystem flags it for destruction on confirm or
 * cancel.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class AddNightPreparationInfoOnNightPreparationActionSystem : ReactiveSystem<ActionEntity> {
        private UIContext uiContext;

        public AddNightPreparationInfoOnNightPreparationActionSystem(ActionContext actionContext, UIContext uiContext)
            : base(actionContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.NightPreparationAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.isNightPreparationAction;
        }

        protected override void Execute(List<ActionEntity> entities) {
            // Runs once per batch; the entities list itself is not read.
            uiContext.isNightPreparationInfo = true;
        }
    }
}
