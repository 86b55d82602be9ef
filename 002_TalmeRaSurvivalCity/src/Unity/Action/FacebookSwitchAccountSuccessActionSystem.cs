using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Stores the new account's session data after a successful switch. Actions are ignored while
    /// switch data is already stored.
    /// </summary>
    public class FacebookSwitchAccountSuccessActionSystem : ReactiveSystem<ActionEntity>
    {
        private readonly UIContext uIContext;

        public FacebookSwitchAccountSuccessActionSystem(
            ActionContext actionContext, 
            UIContext uIContext)
            : base(actionContext)
        {
            this.uIContext = uIContext;
        }

        protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
        {
            return context.CreateCollector(ActionMatcher.AllOf(
                ActionMatcher.FacebookSwitchAccountsSuccessAction,
                ActionMatcher.Active));
        }

        protected override bool Filter(ActionEntity entity)
        {
            return entity.isActive && entity.hasFacebookSwitchAccountsSuccessAction && !this.uIContext.hasFacebookSwitchSuccess;
        }

        protected override void Execute(List<ActionEntity> entities)
        {
            foreach (ActionEntity actionEntity in entities)
            {
                FacebookSwitchAccountsSuccessActionComponent facebookSwitchAccountsSuccessActionComponent = actionEntity.facebookSwitchAccountsSuccessAction;
                // Passes the token, supported version, the player, village, location,
                // downloadables and manifest configs, the settings and the session id as one unit,
                // so the stored switch data always comes from a single response.
                uIContext.SetFacebookSwitchSuccess(facebookSwitchAccountsSuccessActionComponent.authenticationToken,
                                facebookSwitchAccountsSuccessActionComponent.supportedVersion,
                                facebookSwitchAccountsSuccessActionComponent.playerConfig,
                                facebookSwitchAccountsSuccessActionComponent.villageConfig,
                                facebookSwitchAccountsSuccessActionComponent.locationConfig,
				                facebookSwitchAccountsSuccessActionComponent.downloadablesConfig,
				                facebookSwitchAccountsSuccessActionComponent.manifestConfig,
                                facebookSwitchAccountsSuccessActionComponent.playerSettings,
                                facebookSwitchAccountsSuccessActionComponent.sessionId);
            }
        }
    }
}
