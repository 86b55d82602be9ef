/*
 * Reports the KillGoalReachedNextLevel flag of each collected entity with an Id to the listeners
 * whose target is that id. The flag is read at execution: true after it is added, false after it
 * is removed. Listeners of other entities are not called.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyKillGoalReachedNextLevelStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        public NotifyKillGoalReachedNextLevelStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.KillGoalReachedNextLevel.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The listener index is keyed by target id, so entities without an Id are dropped
            // here.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {

                // A fresh list copy is made per entity, so callbacks that change listeners can't
                // break the iteration.
                List<UIEntity> listeners = new List<UIEntity>(uiContext.GetEntitiesWithKillGoalReachedNextLevelStateListener(entity.id.value));
                foreach (UIEntity listener in listeners)
                {
                    // This check skips a listener that lost its component during an earlier
                    // callback.
                    if (listener.hasKillGoalReachedNextLevelStateListener)
                    {
                        listener.killGoalReachedNextLevelStateListener.listener.IsKillGoalReachedNextLevelChanged(entity.isKillGoalReachedNextLevel);
                    }
                }
               
            }
        }
    }
}
