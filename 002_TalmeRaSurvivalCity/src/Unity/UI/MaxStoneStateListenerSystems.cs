/*
 * Pairs NotifyMaxStoneStateListenerOnChangeSystem with CallMaxStoneStateListenerInitializeSystem,
 * which sends newly added max-stone listeners the current amount of their target.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class MaxStoneStateListenerSystems : Systems {
        public MaxStoneStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
                    Add(new NotifyMaxStoneStateListenerOnChangeSystem(coreContext, uiContext2));
			Add(new CallMaxStoneStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
}
