/*
 * Makes an automatic social-connect attempt when a core entity's Date is set. The UI context must
 * show no pending ask, no connection, no decline, and fewer attempts than the meta context's
 * balance value. A passing run calls Connect, marks the ask as made and adds one to the attempt
 * counter.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class TryConnectSocialAccountOnDateSetSystem : ReactiveSystem<CoreEntity> {
        private readonly UIContext uIContext;
        private readonly MetaContext metaContext;
        private readonly IClient client;
        private readonly ISocialConnectService socialConnectService;

        public TryConnectSocialAccountOnDateSetSystem(
            CoreContext coreContext,
            UIContext uIContext,
            MetaContext metaContext,
            IClient client,
            ISocialConnectService socialConnectService
        ) : base(coreContext) {
            this.uIContext = uIContext;
            this.metaContext = metaContext;
            this.client = client;
            this.socialConnectService = socialConnectService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.Date);
        }

        protected override bool Filter(CoreEntity entity) {
            return (
                entity.hasDate &&
                !uIContext.isSocialConnectAsked &&
                !uIContext.isSocialConnectConnected &&
                !uIContext.isDeclinedSocialConnect &&
                uIContext.socialConnectAttempts.value < metaContext.socialConnectAskAttempsBalanceValuesEntity.socialConnectAskAttempsBalanceValues.value
            );
        }

        protected override void Execute(List<CoreEntity> entities) {
            // This runs once per pass, however many Date entities were collected, so the counter
            // rises by exactly one each time.
            socialConnectService.Connect(client);
            uIContext.isSocialConnectAsked = true;
            uIContext.ReplaceSocialConnectAttempts(uIContext.socialConnectAttempts.value + 1);
        }
    }
}
