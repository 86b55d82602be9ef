/*
 * Groups the systems for the general social-connect flow: an automatic connect attempt driven by
 * core Date changes, the switch-account prompt, the account switch through the social connect
 * service, and storing the switch result.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class ManageSocialConnectionFeature : global::Feature {
        public ManageSocialConnectionFeature(
            ActionContext actionContext, 
            CoreContext coreContext,
            MetaContext metaContext,
            UIContext uIContext,
            IClient client,
            ISocialConnectService socialConnectService) {
            // This system takes CoreContext as its source because it reacts to Date rather than to
            // an action.
            Add(new TryConnectSocialAccountOnDateSetSystem(coreContext, uIContext, metaContext, client, socialConnectService));
            Add(new ShowSwitchSocialConnectAccountActionSystem(actionContext, uIContext));
            Add(new SwitchGameCenterAccountActionSystem(actionContext, client, socialConnectService));
            Add(new SocialConnectSwitchAccountSuccessActionSystem(actionContext, uIContext));
        }
    }
}
