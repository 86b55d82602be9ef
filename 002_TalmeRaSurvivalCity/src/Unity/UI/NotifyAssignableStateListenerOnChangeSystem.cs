/*
 * Reports each add or remove of the Assignable flag to the listener entities that watch that
 * particular entity, matched through an index on the listener's target id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyAssignableStateListenerOnChangeSystem : ReactiveSystem<UIEntity> 
    {
        UIContext uiContext;

        public NotifyAssignableStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext) 
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
        {
            return context.CreateCollector(UIMatcher.Assignable.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) 
        {
            // Entities without an id cannot be matched to listeners and are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) 
        {
            foreach (var e in entities) 
            {
                // Copied into a list so callbacks that change the index cannot disturb the loop;
                // the has check skips listeners removed meanwhile.
                var listenerEntities = new List<UIEntity>(uiContext.GetEntitiesWithAssignableStateListener(e.id.value));
                foreach (var listenerEntity in listenerEntities)
                {
                    if (listenerEntity.hasAssignableStateListener)
                    {
                        listenerEntity.assignableStateListener.listener.IsAssignableChanged(e.isAssignable);
                    }
                }
            }
        }
    }
}
