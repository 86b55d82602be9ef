/*
 * Bundles the reward-flag notifier and the on-add caller in that order. The flag is watched in the
 * first context and unique listeners live in the second.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class LockedSurvivorRewardUIUniqueStateListenerSystems : Systems
    {
        public LockedSurvivorRewardUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyLockedSurvivorRewardUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallLockedSurvivorRewardUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
