/*
 * UI-context component that holds the object receiving survivor balance-value events for its
 * entity.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    [global::UIAttribute]
    public class SurvivorBalanceValuesEventListenerComponent : Entitas.IComponent
    {
        public ISurvivorBalanceValuesEventListener listener;
    }
}
