/*
 * Pushes the dead flag of a core entity to the UI listeners registered for that entity's id
 * whenever the flag is added or removed. The value sent is read from the entity at run time, so a
 * flag added and removed within one frame is reported once as false.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyDeadStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        private UIContext uiContext;

        public NotifyDeadStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an Id are dropped, since listeners are looked up by id.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities) {
                // Change
                List<UIEntity> listeners = new List<UIEntity>(uiContext.GetEntitiesWithDeadStateListener(entity.id.value));
                foreach(UIEntity listener in listeners) {
                    // Guards against a listener whose component an earlier callback in this loop
                    // removed.
                    if(listener.hasDeadStateListener) {
                        listener.deadStateListener.listener.IsDeadChanged(entity.isDead);
                    }
                }
            }
        }
    }
}
