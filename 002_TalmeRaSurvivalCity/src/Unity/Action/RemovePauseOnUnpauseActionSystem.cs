/*
 * On an unpause action, clears the core-wide pause flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class RemovePauseOnUnpauseActionSystem : ReactiveSystem<ActionEntity> {
        readonly CoreContext coreContext;

        public RemovePauseOnUnpauseActionSystem(ActionContext actionContext, CoreContext coreContext) : base(actionContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.UnpauseAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.isUnpauseAction;
        }

        /// <summary>
        /// Runs once per batch; any number of unpause actions collapse to a single clear.
        /// </summary>
        protected override void Execute(List<ActionEntity> entities) {
            // Writing the flag only when it is set leaves core state untouched on repeated unpause
            // actions.
            if (coreContext.isPause) {
                coreContext.isPause = false;
            }
        }
    }
}
