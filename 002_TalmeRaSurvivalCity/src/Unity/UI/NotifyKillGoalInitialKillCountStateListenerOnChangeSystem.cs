/*
 * Routes changes of an entity's KillGoalInitialKillCount to the listeners registered for that
 * entity's id. For each collected entity with an Id, the listeners indexed under that id are
 * copied into a reused list. Each then receives either the new value or a removal call, depending
 * on whether the component is still present.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyKillGoalInitialKillCountStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// This buffer is reused across entities and executions. It is cleared before every fill,
        /// so it only holds the listeners of the entity being handled.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyKillGoalInitialKillCountStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.KillGoalInitialKillCount.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Listeners are keyed by target id, so an entity without an Id cannot be matched to
            // any listener.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
                // Presence is checked at execution, not at the moment of the trigger. Example: an
                // entity with id 7 whose count becomes 3 sends 3 only to listeners targeting 7.
                if (entity.hasKillGoalInitialKillCount)
                {
                    listeners.Clear();
                    // The index result is copied first, so callbacks that add or remove listeners
                    // don't disturb this loop.
                    listeners.AddRange(uiContext.GetEntitiesWithKillGoalInitialKillCountStateListener(entity.id.value));
                    foreach (UIEntity listener in listeners)
                    {
                        // This check skips a listener that lost its component during an earlier
                        // callback.
                        if (listener.hasKillGoalInitialKillCountStateListener)
                        {
                            listener.killGoalInitialKillCountStateListener.listener.KillGoalInitialKillCountChanged(entity.killGoalInitialKillCount.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    // The component is gone, so no value is passed and listeners targeting this id
                    // are only told it was removed.
                    listeners.AddRange(uiContext.GetEntitiesWithKillGoalInitialKillCountStateListener(entity.id.value));
                    foreach (UIEntity listener in listeners)
                    {
                        if (listener.hasKillGoalInitialKillCountStateListener)
                        {
                            listener.killGoalInitialKillCountStateListener.listener.KillGoalInitialKillCountRemoved();
                        }
                    }
                }
              
            }
        }
    }
}
