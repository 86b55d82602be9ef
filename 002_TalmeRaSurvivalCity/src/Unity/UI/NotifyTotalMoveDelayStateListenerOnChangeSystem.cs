/*
 * Watches core entities for the total move delay component being added or removed and notifies
 * every UI listener registered under that entity's id. Collected entities are filtered to those
 * with an id. Execute then calls TotalMoveDelayChanged with the current value, or
 * TotalMoveDelayRemoved when the component is gone. The listener list field is shared between
 * iterations and emptied before every fill.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyTotalMoveDelayStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyTotalMoveDelayStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.TotalMoveDelay.AddedOrRemoved());
        }

        /// <summary>
        /// Entities lacking an id are skipped because the listener lookup is keyed by it.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The decision uses the component's presence at execution time. A delay added and
                // then removed before the batch runs ends up in the removal branch.
                if (entity.hasTotalMoveDelay)
                {
                    // to avoid cache issue
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTotalMoveDelayStateListener(entity.id.value));
                    
                    // The copy is walked rather than the lookup result, so listeners changed by a
                    // callback do not alter this iteration.
                    foreach (var listener in listeners)
                    {
                        // A callback earlier in the loop may have removed this listener's
                        // component, hence the recheck.
                        if (listener.hasTotalMoveDelayStateListener)
                        {
                            listener.totalMoveDelayStateListener.listener.TotalMoveDelayChanged(entity.totalMoveDelay.value);
                        }
                    }
                }
                else
                {
                    // to avoid cache issue
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTotalMoveDelayStateListener(entity.id.value));
                    
                    foreach (var listener in listeners)
                    {
                        if (listener.hasTotalMoveDelayStateListener)
                        {
                            listener.totalMoveDelayStateListener.listener.TotalMoveDelayRemoved();
                        }
                    }
                }
            }
        }
    }
}
