/*
 * Sends the current pending milestone reward of a listener's target core entity to that listener
 * as soon as the listener component is added, finding the target through its stored entity id.
 * Initialize subscribes to the listener group's add event and TearDown unsubscribes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallPendingPlayerMilestoneRewardStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;

        public CallPendingPlayerMilestoneRewardStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.PendingPlayerMilestoneRewardStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = coreContext.GetEntityWithId(listener.pendingPlayerMilestoneRewardStateListener.targetEntityId);
            // No call is made when the id resolves to no entity or the target has no pending
            // milestone reward.
            if (targetEntity == null)
                return;

            if (targetEntity.hasPendingPlayerMilestoneReward)
            {
                // Day number is passed first, then player id, the same order the notify system
                // uses.
                listener.pendingPlayerMilestoneRewardStateListener.listener.
                    PendingPlayerMilestoneRewardChanged(targetEntity.pendingPlayerMilestoneReward.dayNumber,
                        targetEntity.pendingPlayerMilestoneReward.playerId);
            }
        }
    }
}
