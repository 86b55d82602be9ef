/*
 * Starts an account switch through the injected social connect service. Each active
 * SwitchSocialConnectAccountAction calls SwitchAccount with the injected client, and nothing is
 * written back to any context here.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class SwitchGameCenterAccountActionSystem : ReactiveSystem<ActionEntity> {
        private readonly IClient client;
        private readonly ISocialConnectService socialConnectService;

        public SwitchGameCenterAccountActionSystem(ActionContext actionContext, IClient client, ISocialConnectService socialConnectService) : base (actionContext) {
            this.client = client;
            this.socialConnectService = socialConnectService;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.Active, ActionMatcher.SwitchSocialConnectAccountAction));
        }

        protected override bool Filter(ActionEntity entity) {
            return entity.isActive && entity.isSwitchSocialConnectAccountAction;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                // Several actions collected in one pass lead to several SwitchAccount calls, and
                // any return value is not used.
                socialConnectService.SwitchAccount(client);
            }
        }
    }
}
