/*
 * Gives each UI listener the current oldest pending milestone reward as soon as its listener
 * component is added, so it starts in sync. Initialize hooks Execute to the listener group's add
 * event and TearDown unhooks it. Execute reads the single reward entity held by the target
 * context.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using Entitas;
    using UnityEngine;

    public class CallOldestPendingPlayerMilestoneRewardUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        global::UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallOldestPendingPlayerMilestoneRewardUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, global::UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.OldestPendingPlayerMilestoneRewardUniqueStateListener);
            // Listeners that are already in the group before this line runs never pass through
            // Execute.
            this.listenerGroup.OnEntityAdded += this.Execute;
        }

        public void TearDown() {
            this.listenerGroup.OnEntityAdded -= this.Execute;
            this.listenerGroup = null;
        }

        void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            UIEntity targetEntity = uIContext.oldestPendingPlayerMilestoneRewardEntity;
            
            // With no pending reward entity the listener gets no call; when one exists, only the
            // reward's core entity id is passed on.
            if (targetEntity == null) {
                return;
            }
            
            listener.oldestPendingPlayerMilestoneRewardUniqueStateListener.listener.OldestPendingPlayerMilestoneRewardChanged(
                targetEntity.oldestPendingPlayerMilestoneReward.coreEntityId
            );
        }
    }
}
