/*
 * Groups the change notifier and the initial-state caller for oldest pending milestone reward
 * listeners.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class OldestPendingPlayerMilestoneRewardUniqueStateListenerSystems : Systems {
        public OldestPendingPlayerMilestoneRewardUniqueStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
            Add(new NotifyOldestPendingPlayerMilestoneRewardUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            // The same two contexts are passed in swapped order, because this constructor takes
            // the listener context first.
            Add(new CallOldestPendingPlayerMilestoneRewardUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
}
