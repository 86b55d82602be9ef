/*
 * Bundles the EnemiesKilledDuringNight change notifier with the initializer that sends new
 * listeners their target's current count.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class EnemiesKilledDuringNightStateListenerSystems : Entitas.Systems {
        public EnemiesKilledDuringNightStateListenerSystems(UIContext uIContext, UIContext uiContext2) {
            Add(new NotifyEnemiesKilledDuringNightStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallEnemiesKilledDuringNightStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
