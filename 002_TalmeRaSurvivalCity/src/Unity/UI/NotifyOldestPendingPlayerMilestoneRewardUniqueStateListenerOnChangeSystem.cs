/*
 * Pushes each add, replacement or removal of the oldest pending milestone reward to all listeners
 * of that unique state. The reactive base watches the target context, while the listeners are
 * fetched from the listener context each time. Because the state is unique, listeners are not
 * matched by id.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;
    using UnityEngine;

    public class NotifyOldestPendingPlayerMilestoneRewardUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;

        public NotifyOldestPendingPlayerMilestoneRewardUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            // A replaced value leaves and re-enters the group, so replacements are collected as
            // well as plain adds and removals.
            return context.CreateCollector(UIMatcher.OldestPendingPlayerMilestoneReward.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) {
            // No id is needed because listeners are not looked up by id, so every collected entity
            // passes.
            return true;
        }

        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // The state at execution time picks the branch: if the reward was removed and
                // re-added before this runs, listeners hear only the change, carrying the current
                // id.
                if (e.hasOldestPendingPlayerMilestoneReward) {
                    var listeners = uiContext.GetGroup(UIMatcher.OldestPendingPlayerMilestoneRewardUniqueStateListener).GetEntities();
                    foreach (var listener in listeners) {
                        // A listener earlier in this loop may have had this component stripped by
                        // a callback, so each one is checked before it is called.
                        if (listener.hasOldestPendingPlayerMilestoneRewardUniqueStateListener) {
                            listener.oldestPendingPlayerMilestoneRewardUniqueStateListener.listener.OldestPendingPlayerMilestoneRewardChanged(
                                e.oldestPendingPlayerMilestoneReward.coreEntityId
                            );
                        }
                    }
                } else {
                    var listeners = uiContext.GetGroup(UIMatcher.OldestPendingPlayerMilestoneRewardUniqueStateListener).GetEntities();
                    foreach (var listener in listeners) {
                        if (listener.hasOldestPendingPlayerMilestoneRewardUniqueStateListener) {
                            listener.oldestPendingPlayerMilestoneRewardUniqueStateListener.listener.OldestPendingPlayerMilestoneRewardRemoved();
                        }
                    }
                }
            }
        }
    }
}
