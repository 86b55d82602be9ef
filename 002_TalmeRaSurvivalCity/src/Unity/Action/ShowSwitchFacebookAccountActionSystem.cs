/*
 * Shows the account-switch prompt. Each active show-switch action becomes a new UI entity with
 * SocialConnectSwitchAccountsUI, carrying the action's display name, level, social system id and
 * switch action unchanged.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class ShowSwitchFacebookAccountActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uIContext;

        public ShowSwitchFacebookAccountActionSystem(ActionContext actionContext, UIContext uIContext) : base(actionContext) {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active, ActionMatcher.ShowSwitchFacebookAccountAction));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.hasShowSwitchFacebookAccountAction && entity.isActive;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                // One new entity is created per action.
                // SocialConnectManageAccountCancelActionSystem reaches this component through a
                // single unique entity, so only one prompt at a time is expected.
                uIContext.CreateEntity().AddSocialConnectSwitchAccountsUI(
                    actionEntity.showSwitchFacebookAccountAction.displayName,
                    actionEntity.showSwitchFacebookAccountAction.level,
                    actionEntity.showSwitchFacebookAccountAction.socialSystemId,
                    actionEntity.showSwitchFacebookAccountAction.socialSwitchAction
                );
            }
        }
    }
}
