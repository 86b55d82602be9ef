/*
 * Pushes the destroy flag of a core entity to the UI listeners registered for its id whenever the
 * flag is added or removed. The value sent is read from the entity when Execute runs, so an add
 * and remove in one frame is reported once as false.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDestroyStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        private UIContext uiContext;

        public NotifyDestroyStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Destroy.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are looked up by id, so entities without one are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities) {
                // Change
                List<UIEntity> listeners = new List<UIEntity>(uiContext.GetEntitiesWithDestroyStateListener(entity.id.value));
                foreach(UIEntity listener in listeners) {
                    // Skips a listener whose component an earlier callback in this loop removed.
                    if(listener.hasDestroyStateListener) {
                        listener.destroyStateListener.listener.IsDestroyChanged(entity.isDestroy);
                    }
                }
            }
        }
    }
}
