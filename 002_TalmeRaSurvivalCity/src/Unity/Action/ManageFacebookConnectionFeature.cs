/*
 * Groups the systems for the FB connect, switch and disconnect flow under one feature. They run in
 * the order added, so the connect-or-disconnect decision runs before the systems that show the
 * prompts.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class ManageFacebookConnectionFeature : global::Feature {
        public ManageFacebookConnectionFeature(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext, UIContext uIContext) {
            Add(new ManageFacebookConnectActionSystem(actionContext, commandContext, coreContext, uIContext));
            Add(new ShowSwitchFacebookAccountActionSystem(actionContext, uIContext));
            Add(new ShowSwitchFacebookAccountOnDisconnectActionSystem(actionContext, uIContext));
            Add(new SwitchFacebookAccountActionSystem(actionContext, commandContext));
            Add(new FacebookSwitchAccountSuccessActionSystem(actionContext, uIContext));
            Add(new FacebookDisconnectAccountSuccessActionSystem(actionContext, uIContext));
        }
    }
}
