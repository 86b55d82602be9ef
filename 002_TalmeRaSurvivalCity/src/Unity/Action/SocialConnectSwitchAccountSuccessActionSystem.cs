/*
 * Stores the result of a successful account switch. The nine values of an active success action,
 * from authentication token to session id, are copied into the UI context's unique
 * SocialConnectSwitchSuccess component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class SocialConnectSwitchAccountSuccessActionSystem : ReactiveSystem<ActionEntity> {
        private readonly UIContext uIContext;

        public SocialConnectSwitchAccountSuccessActionSystem(ActionContext actionContext, UIContext uIContext) : base (actionContext) {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context) {
            return context.CreateCollector(ActionMatcher.AllOf(ActionMatcher.SocialConnectSwitchAccountsSuccessAction, ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity) {
            // The Filter skips the action when the UI context already holds a switch result,
            // because the generated Set for a unique component refuses to add a second one. The
            // stored result stays until something removes it.
            return entity.isActive && entity.hasSocialConnectSwitchAccountsSuccessAction && !uIContext.hasSocialConnectSwitchSuccess;
        }

        protected override void Execute(List<ActionEntity> entities) {
            foreach (var actionEntity in entities) {
                // The component is read once into a local, so every field comes from the same
                // instance.
                SocialConnectSwitchAccountsSuccessActionComponent sourceComponent = actionEntity.socialConnectSwitchAccountsSuccessAction;

                uIContext.SetSocialConnectSwitchSuccess(
                    sourceComponent.authenticationToken,
                    sourceComponent.supportedVersion,
                    sourceComponent.playerConfig,
                    sourceComponent.villageConfig,
                    sourceComponent.locationConfig,
                    sourceComponent.downloadablesConfig,
                    sourceComponent.manifestConfig,
                    sourceComponent.playerSettings,
                    sourceComponent.sessionId
                );
            }
        }
    }
}
