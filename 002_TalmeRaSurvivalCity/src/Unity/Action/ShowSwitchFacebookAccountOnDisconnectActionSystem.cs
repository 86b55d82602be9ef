/*
 * Shows the disconnect prompt using the same UI component as the switch prompt. Each active
 * show-disconnect action becomes a UI entity with SocialConnectSwitchAccountsUI holding the
 * action's four values. ManageFacebookConnectActionSystem creates such an action for a connected
 * player.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class ShowSwitchFacebookAccountOnDisconnectActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uIContext;

        public ShowSwitchFacebookAccountOnDisconnectActionSystem(ActionContext actionContext,UIContext uIContext) : base (actionContext) {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active, ActionMatcher.ShowDisconnectFacebookAccountAction));
        }

        protected override bool Filter(ActionEntity entity) {
            // hasShowDisconnectFacebookAccountAction is checked because the component carries
            // data. isActive is checked again because Filter runs at Execute time, and the flag
            // may have been removed after collection.
            return entity.hasShowDisconnectFacebookAccountAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                uIContext.CreateEntity().AddSocialConnectSwitchAccountsUI(
                    actionEntity.showDisconnectFacebookAccountAction.displayName,
                    actionEntity.showDisconnectFacebookAccountAction.level,
                    actionEntity.showDisconnectFacebookAccountAction.socialSystemId,
                    actionEntity.showDisconnectFacebookAccountAction.socialSwitchAction
                );
            }
        }
    }
}
