/*
 * Forwards changes of the unique AssignSurvivorInfo component to every listener entity in the UI
 * context. For each collected entity the present state decides the call: with the component,
 * listeners get its minimum and maximum; without it, they get a removed call.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyAssignSurvivorInfoUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> 
    {
        UIContext uiContext;

        public NotifyAssignSurvivorInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext) 
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
        {
            return context.CreateCollector(UIMatcher.AssignSurvivorInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) 
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities) 
        {
            foreach (var e in entities) 
            {
                // Branches on the state at run time: a component added and removed within one
                // frame reaches listeners only as a removal.
                if (e.hasAssignSurvivorInfo)
                {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.AssignSurvivorInfoUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities)
                    {
                        // Skips listeners whose component an earlier callback removed, as the
                        // array is fetched before the loop.
                        if (listenerEntity.hasAssignSurvivorInfoUniqueStateListener)
                        {
                            // Both bounds are read from the same component and sent in one call.
                            listenerEntity.assignSurvivorInfoUniqueStateListener.listener.
                            AssignSurvivorInfoChanged(e.assignSurvivorInfo.minAmount, e.assignSurvivorInfo.maxAmount);
                        }
                    }
                }
                else
                {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.AssignSurvivorInfoUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities)
                    {
                        if (listenerEntity.hasAssignSurvivorInfoUniqueStateListener)
                        {
                            listenerEntity.assignSurvivorInfoUniqueStateListener.listener.AssignSurvivorInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
