/*
 * Notifies UI listeners whenever a core entity gains or loses its triggerable amount, matching
 * listeners by the entity's id. Entities collected between runs pass through Filter, which keeps
 * only those with an id. Execute then passes the current amount, or calls the removal callback
 * when the component is absent. A single list field is cleared and refilled per entity to hold the
 * listeners found.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyTriggerableAmountStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyTriggerableAmountStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.TriggerableAmount.AddedOrRemoved());
        }

        /// <summary>
        /// Listeners are indexed by id, so entities lacking one are excluded before Execute.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Which branch runs depends on whether the component exists when the batch is
                // processed. A remove-then-add within the batch therefore reports a change with
                // the newest amount.
                if (entity.hasTriggerableAmount)
                {
                    // to avoid cache issue
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTriggerableAmountStateListener(entity.id.value));
                    
                    // Iterating the snapshot rather than the live lookup result means callbacks
                    // that add or remove listeners for this id leave the loop unaffected.
                    foreach (var listener in listeners)
                    {
                        // Each listener is checked again because an earlier callback may have
                        // removed its component.
                        if (listener.hasTriggerableAmountStateListener)
                        {
                            listener.triggerableAmountStateListener.listener.TriggerableAmountChanged(entity.triggerableAmount.value);
                        }
                    }
                }
                else
                {
                    // to avoid cache issue
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTriggerableAmountStateListener(entity.id.value));

                    foreach (var listener in listeners)
                    {
                        if (listener.hasTriggerableAmountStateListener)
                        {
                            listener.triggerableAmountStateListener.listener.TriggerableAmountRemoved();
                        }
                    }
                }
            }
        }
    }
}
