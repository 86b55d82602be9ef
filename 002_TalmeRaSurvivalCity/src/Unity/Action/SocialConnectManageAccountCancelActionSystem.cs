/*
 * Handles cancelling the account prompt. For any social system other than SocialSystemIds.FB it
 * records that the player declined. Whenever the prompt UI exists, it marks that entity with
 * Destroy.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class SocialConnectManageAccountCancelActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uIContext;

        public SocialConnectManageAccountCancelActionSystem(ActionContext actionContext, UIContext uIContext) : base (actionContext) {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SocialConnectManageAccountCancelAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.hasSocialConnectManageAccountCancelAction;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                if (actionEntity.socialConnectManageAccountCancelAction.socialSystemId != SocialSystemIds.FB) {
                    // isDeclinedSocialConnect stops TryConnectSocialAccountOnDateSetSystem from
                    // trying again. An FB cancel leaves this flag untouched.
                    uIContext.isDeclinedSocialConnect = true;
                }

                // The check is needed because socialConnectSwitchAccountsUIEntity is only present
                // while the prompt exists.
                if (uIContext.hasSocialConnectSwitchAccountsUI) {
                    uIContext.socialConnectSwitchAccountsUIEntity.isDestroy = true;
                }
            }
        }
    }
}
