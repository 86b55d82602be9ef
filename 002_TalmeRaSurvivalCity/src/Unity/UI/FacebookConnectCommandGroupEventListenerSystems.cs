/*
 * Registers the replay of existing FacebookConnectCommand entities to newly added listeners, then
 * FacebookConnectCommandGroupEventListenerSystem, with the contexts passed in opposite orders.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class FacebookConnectCommandGroupEventListenerSystems : Systems {
        public FacebookConnectCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyFacebookConnectCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new FacebookConnectCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
