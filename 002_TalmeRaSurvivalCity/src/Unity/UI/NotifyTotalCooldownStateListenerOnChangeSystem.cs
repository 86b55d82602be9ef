/*
 * Reacts to the total cooldown component being added to or removed from core entities and forwards
 * each change to every UI listener registered for that entity's id. The collector gathers changed
 * entities between runs, and Filter keeps only those with an id. Execute then either passes the
 * new value or signals removal. A single listener list field is reused across entities and cleared
 * before each lookup.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyTotalCooldownStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyTotalCooldownStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.TotalCooldown.AddedOrRemoved());
        }

        /// <summary>
        /// Listeners are found by id, so an entity without one could never be matched. For example,
        /// a cooldown added to an id-less entity notifies nobody.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch follows the entity's state when the batch runs, not the event that
                // queued it. A cooldown removed and then re-added before execution is therefore
                // reported as a change with the newest value.
                if (entity.hasTotalCooldown)
                {
                    // to avoid cache issue
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTotalCooldownStateListener(entity.id.value));
                    
                    // Iterating the copied list keeps the walk stable even if a callback adds or
                    // removes listener components for this id.
                    foreach (var listener in listeners)
                    {
                        // An earlier callback in this loop may have stripped the component from a
                        // later listener, so each one is checked again before its call.
                        if (listener.hasTotalCooldownStateListener)
                        {
                            listener.totalCooldownStateListener.listener.TotalCooldownChanged(entity.totalCooldown.value);
                        }
                    }
                }
                else
                {
                    // to avoid cache issue
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTotalCooldownStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasTotalCooldownStateListener)
                        {
                            listener.totalCooldownStateListener.listener.TotalCooldownRemoved();
                        }
                    }
                }
            }
        }
    }
}
