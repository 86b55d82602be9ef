/*
 * Shows the switch prompt for the general social-connect flow. Each active show-switch-social
 * action becomes a new UI entity with SocialConnectSwitchAccountsUI, carrying its display name,
 * level, social system id and switch action.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class ShowSwitchSocialConnectAccountActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uIContext;

        public ShowSwitchSocialConnectAccountActionSystem(ActionContext actionContext, UIContext uIContext) : base(actionContext) {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active, ActionMatcher.ShowSwitchSocialConnectAccountAction));
        }

        protected override bool Filter(ActionEntity entity) {
            // The collector gathers entities when they come to match, and Filter runs again at
            // Execute time. An action that has lost its component or Active flag in the meantime
            // is therefore skipped.
            return entity.hasShowSwitchSocialConnectAccountAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                uIContext.CreateEntity().AddSocialConnectSwitchAccountsUI(
                    actionEntity.showSwitchSocialConnectAccountAction.displayName,
                    actionEntity.showSwitchSocialConnectAccountAction.level,
                    actionEntity.showSwitchSocialConnectAccountAction.socialSystemId,
                    actionEntity.showSwitchSocialConnectAccountAction.socialSwitchAction
                );
            }
        }
    }
}
