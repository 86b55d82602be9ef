/*
 * UI-context component that holds the object a UI entity registers for survivor starving
 * balance-value state.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class SurvivorStarvingBalanceValuesUniqueStateListenerComponent : Entitas.IComponent
    {
        public ISurvivorStarvingBalanceValuesUniqueStateListener listener;
    }
}
