/*
 * Bundles the Facebook-disconnect listener systems. The catch-up notifier is added before the
 * system that forwards later command adds and removes.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FacebookDisconnectCommandGroupEventListenerSystems : Systems
    {
        public FacebookDisconnectCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext)  : base() {
            Add(new NotifyFacebookDisconnectCommandGroupEventListenerSystem(uiContext, commandContext));

            Add(new FacebookDisconnectCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
