/*
 * Top-level feature for social account handling. It nests the FB and general social-connect
 * features and adds the cancel system after them, so cancel runs last in each pass.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class SocialConnectActionFeature : global::Feature {
        public SocialConnectActionFeature(
            ActionContext actionContext, 
            CommandContext commandContext,
            CoreContext coreContext, 
            UIContext uIContext, 
            MetaContext metaContext,
            IClient client,
            ISocialConnectService socialConnectService) {

            Add(new ManageFacebookConnectionFeature(actionContext, commandContext, coreContext, uIContext));
            Add(new ManageSocialConnectionFeature(actionContext, coreContext, metaContext, uIContext, client, socialConnectService));
            Add(new SocialConnectManageAccountCancelActionSystem(actionContext, uIContext));
        }
    }
}
