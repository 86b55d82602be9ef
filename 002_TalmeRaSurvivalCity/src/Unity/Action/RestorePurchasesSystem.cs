/*
 * Answers each restore-purchases request by creating a one-off UI message entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class RestorePurchasesSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uiContext;

        public RestorePurchasesSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.RestorePurchasesAction,
                ActionMatcher.Active
            ));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.isRestorePurchasesAction;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var e in entities) {
                var message = uiContext.CreateEntity();
                message.isRestorePurchasesMessage = true;
                // The message is flagged for destruction as soon as it is created, so it acts as a
                // short-lived signal rather than lasting state.
                message.isDestroy = true;
            }
        }
    }
}
