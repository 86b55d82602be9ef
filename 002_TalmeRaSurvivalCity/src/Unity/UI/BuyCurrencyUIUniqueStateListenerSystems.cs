/*
 * Groups the currency UI flag listener systems: one tells every listener when the flag changes,
 * the other gives newly added listeners the current state.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class BuyCurrencyUIUniqueStateListenerSystems : Systems {
    public BuyCurrencyUIUniqueStateListenerSystems(
            global::UIContext uIContext, global::UIContext uiContext2) {

        Add(new NotifyBuyCurrencyUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
        Add(new CallBuyCurrencyUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));

		}
	}
}
