/*
 * Notifies UI listeners tied to a core entity whenever that entity gains or loses its pending
 * milestone reward. Collected entities are handled one at a time: listeners targeting the entity's
 * id are copied into a reused buffer. Each listener then receives either the day number and player
 * id, or a removal call.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPendingPlayerMilestoneRewardStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {

        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPendingPlayerMilestoneRewardStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PendingPlayerMilestoneReward.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Without an id there is no key to look listeners up by, so such entities are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The branch follows the current state, so a reward added and removed before this
                // runs reaches listeners only as a removal.
                if (e.hasPendingPlayerMilestoneReward)
                {
                    listeners.Clear();
                    // Copying into the buffer keeps the loop stable if a callback adds or removes
                    // listener components.
                    listeners.AddRange(uiContext.GetEntitiesWithPendingPlayerMilestoneRewardStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasPendingPlayerMilestoneRewardStateListener)
                            listener.pendingPlayerMilestoneRewardStateListener.listener.
                                PendingPlayerMilestoneRewardChanged(e.pendingPlayerMilestoneReward.dayNumber, e.pendingPlayerMilestoneReward.playerId);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPendingPlayerMilestoneRewardStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasPendingPlayerMilestoneRewardStateListener)
                            listener.pendingPlayerMilestoneRewardStateListener.listener.
                                PendingPlayerMilestoneRewardRemoved();
                    }
                }
            }
        }
    }
}
