using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// The change notifier is added before the initial-value system.
    /// </summary>
    public class PastMapOfPlayerStateListenerSystems : Systems {
        public PastMapOfPlayerStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyPastMapOfPlayerStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallPastMapOfPlayerStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }
}
