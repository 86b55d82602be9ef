/*
 * On a pause action, sets the core-wide pause flag.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class SetPauseOnPauseActionSystem : ReactiveSystem<ActionEntity> {
        readonly CoreContext coreContext;

        public SetPauseOnPauseActionSystem(ActionContext actionContext, CoreContext coreContext) : base(actionContext) {
            this.coreContext = coreContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.PauseAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.isPauseAction;
        }

        /// <summary>
        /// Runs once per batch; any number of pause actions collapse to a single set.
        /// </summary>
        protected override void Execute(List<ActionEntity> entities) {
            // Writing the flag only when it is clear leaves core state untouched on repeated pause
            // actions.
            if (!coreContext.isPause) {
                coreContext.isPause = true;
            }
        }
    }
}
