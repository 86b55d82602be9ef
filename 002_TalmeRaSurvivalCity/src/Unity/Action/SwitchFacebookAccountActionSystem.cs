/*
 * Forwards each active switch action for the FB account to the command context as a new entity
 * flagged FacebookSwitchAccountCommand. One command is issued per action collected.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class SwitchFacebookAccountActionSystem : ReactiveSystem<ActionEntity> {
        private readonly CommandContext commandContext;

        public SwitchFacebookAccountActionSystem(ActionContext actionContext, CommandContext commandContext) : base (actionContext) {
            this.commandContext = commandContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active, ActionMatcher.SwitchFacebookAccountAction));
        }

        protected override bool Filter(ActionEntity entity) {
            // Filter checks both flags again at Execute time, so an action that lost them after
            // being collected issues no command.
            return entity.isActive && entity.isSwitchFacebookAccountAction;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                commandContext.CreateEntity().isFacebookSwitchAccountCommand = true;
            }
        }
    }
}
