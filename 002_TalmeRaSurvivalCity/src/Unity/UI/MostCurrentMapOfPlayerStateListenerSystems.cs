/*
 * Groups the two MostCurrentMapOfPlayer listener systems; Entitas Systems runs their Initialize,
 * Execute and TearDown in the order added here.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MostCurrentMapOfPlayerStateListenerSystems : Systems {
        public MostCurrentMapOfPlayerStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyMostCurrentMapOfPlayerStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallMostCurrentMapOfPlayerStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }
}
