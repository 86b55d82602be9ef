/*
 * Bundles the FacebookConnected flag notifier with the initializer that tells newly added
 * listeners the flag is already set.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class FacebookConnectedUniqueStateListenerSystems : Entitas.Systems {
        public FacebookConnectedUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifyFacebookConnectedUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallFacebookConnectedUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
