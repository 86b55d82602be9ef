/*
 * Handles the manage-connection action for the SocialSystemIds.FB system. If the UI context
 * reports no connection, it issues a connect command. Otherwise it creates a disconnect-prompt
 * action filled with the player's display name and level.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class ManageFacebookConnectActionSystem : ReactiveSystem<ActionEntity> {
        private readonly ActionContext actionContext;
        private readonly CommandContext commandContext;
        private readonly CoreContext coreContext;
        private readonly UIContext uIContext;

        public ManageFacebookConnectActionSystem(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext, UIContext uIContext) : base (actionContext) {
            this.actionContext = actionContext;
            this.commandContext = commandContext;
            this.coreContext = coreContext;
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active, ActionMatcher.ManageFacebookConnectAction));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.isManageFacebookConnectAction;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                if (!uIContext.isFacebookConnected) {
                    // The command entity carries only this flag and holds no data.
                    commandContext.CreateEntity().isFacebookConnectCommand = true;
                } else {
                    // This reads the CoreContext playerName and playerLevel unique components,
                    // which must be present. The new action carries SocialSwitchAction.Disconnect
                    // and is the kind ShowSwitchFacebookAccountOnDisconnectActionSystem turns into
                    // UI once it is also Active.
                    actionContext.CreateEntity().AddShowDisconnectFacebookAccountAction(coreContext.playerName.displayName, coreContext.playerLevel.value, SocialSystemIds.FB, SocialSwitchAction.Disconnect);
                }
            }
        }
    }
}
