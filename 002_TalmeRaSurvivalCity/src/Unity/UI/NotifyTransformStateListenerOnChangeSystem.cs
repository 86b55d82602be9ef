/*
 * Relays additions and removals of the transform component on core entities to the UI listeners
 * keyed by that entity's id. The reactive collector accumulates changed entities, and Filter
 * admits only those with an id. Execute calls TransformChanged with the current value, or
 * TransformRemoved when the component has gone. The listener list field is reused per entity and
 * cleared first each time.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyTransformStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyTransformStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Transform.AddedOrRemoved());
        }

        /// <summary>
        /// An id is required because listeners are looked up by it. Id-less entities can have no
        /// listeners.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch reflects the state at execution time, not the triggering event. An
                // add followed by a remove within one batch is reported only as removal.
                if (entity.hasTransform)
                {
                    // to avoid cache issue
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTransformStateListener(entity.id.value));
                    
                    // The copied list makes the loop independent of listener components changed by
                    // callbacks.
                    foreach (var listener in listeners)
                    {
                        // A prior callback might have removed this listener's component, so it is
                        // tested before use.
                        if (listener.hasTransformStateListener)
                        {
                            listener.transformStateListener.listener.TransformChanged(entity.transform.value);
                        }
                    }
                }
                else
                {
                    // to avoid cache issue
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTransformStateListener(entity.id.value));
                    
                    foreach (var listener in listeners)
                    {
                        if (listener.hasTransformStateListener)
                        {
                            listener.transformStateListener.listener.TransformRemoved();
                        }
                    }
                }
            }
        }
    }
}
