/*
 * Groups two systems into one Systems feature, adding the change notifier before the initializer
 * and passing the two contexts to them in opposite order.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class StartDayUIUniqueStateListenerSystems : Systems {
        public StartDayUIUniqueStateListenerSystems (UIContext uIContext, UIContext uiContext2) {
            Add(new NotifyStartDayUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallStartDayUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
