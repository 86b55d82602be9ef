/*
 * Reports each add or remove of the BeingDragged flag to the listener entities watching that
 * entity, matched by id through the listener index.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyBeingDraggedStateListenerOnChangeSystem : ReactiveSystem<UIEntity> 
    {
        UIContext uiContext;

        public NotifyBeingDraggedStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext) 
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
        {
            return context.CreateCollector(UIMatcher.BeingDragged.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) 
        {
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) 
        {
            foreach (var e in entities) 
            {
                // A fresh copy per entity keeps the loop stable if a callback adds or removes
                // listeners.
                var listenerEntities = new List<UIEntity>(uiContext.GetEntitiesWithBeingDraggedStateListener(e.id.value));
                foreach (var listenerEntity in listenerEntities)
                {
                    if (listenerEntity.hasBeingDraggedStateListener)
                    {
                        // Sends the flag as it stands at run time, so a drag started and ended in
                        // one frame arrives as false.
                        listenerEntity.beingDraggedStateListener.listener.IsBeingDraggedChanged(e.isBeingDragged);
                    }
                }
            }
        }
    }
}
