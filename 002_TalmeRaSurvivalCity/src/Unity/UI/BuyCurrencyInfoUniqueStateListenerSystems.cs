/*
 * Groups the currency info listener systems: one tells every listener when the single info entity
 * changes, the other gives newly added listeners its current required currency.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class BuyCurrencyInfoUniqueStateListenerSystems : Systems {
    public BuyCurrencyInfoUniqueStateListenerSystems(
            global::UIContext uIContext, global::UIContext uiContext2) {

        Add(new NotifyBuyCurrencyInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
        Add(new CallBuyCurrencyInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));

		}
	}
}
