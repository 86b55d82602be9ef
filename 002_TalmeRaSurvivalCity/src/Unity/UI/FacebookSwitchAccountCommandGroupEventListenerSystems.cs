/*
 * Bundles the Facebook switch-account listener systems. The catch-up notifier is added first, then
 * the system forwarding later command additions and removals.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FacebookSwitchAccountCommandGroupEventListenerSystems : Systems
    {
        public FacebookSwitchAccountCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)  : base() {
            Add(new NotifyFacebookSwitchAccountCommandGroupEventListenerSystem(uiContext, commandContext));

            Add(new FacebookSwitchAccountCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
