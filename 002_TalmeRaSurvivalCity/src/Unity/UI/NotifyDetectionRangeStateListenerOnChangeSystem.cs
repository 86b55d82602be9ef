/*
 * Forwards detection-range changes on a core entity to the UI listeners registered for its id: the
 * current shape while the component is present, a removal notice once it is gone. Which call is
 * made depends on the entity's state when Execute runs, so an add and remove within one frame
 * yields only a removal.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDetectionRangeStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        private UIContext uiContext;

        public NotifyDetectionRangeStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // Collects both additions and removals, so losing the range still reaches Execute.
            return context.CreateCollector(CoreMatcher.DetectionRange.AddedOrRemoved());
        }

        /// <summary>
        /// Shared across entities and cleared before each lookup to avoid allocating; it snapshots
        /// the listeners so callbacks that register or drop listeners do not disturb the loop.
        /// </summary>
        readonly List<UIEntity> listeners = new List<UIEntity>();
        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an Id cannot be matched to listeners and are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities) {
                // Change
                if(entity.hasDetectionRange) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDetectionRangeStateListener(entity.id.value));
                    foreach(UIEntity listener in listeners) {
                        // Re-checked because an earlier callback in this loop may have removed
                        // this listener's component.
                        if(listener.hasDetectionRangeStateListener) {
                            // Only the shape is sent; listeners get nothing else from the
                            // component.
                            listener.detectionRangeStateListener.listener.DetectionRangeChanged(entity.detectionRange.shape);
                        }
                    }
                // Remove
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDetectionRangeStateListener(entity.id.value));
                    foreach(UIEntity listener in listeners) {
                        if(listener.hasDetectionRangeStateListener) {
                            listener.detectionRangeStateListener.listener.DetectionRangeRemoved();
                        }
                    }
                }
            }
        }
    }
}
