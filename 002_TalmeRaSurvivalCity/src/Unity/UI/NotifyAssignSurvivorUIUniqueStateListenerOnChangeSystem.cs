/*
 * Reports every add or remove of the unique AssignSurvivorUI flag to all AssignSurvivorUI listener
 * entities, passing whether the changed entity carries the flag when Execute runs.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyAssignSurvivorUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity> 
    {
        UIContext uiContext;

        public NotifyAssignSurvivorUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext) 
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
        {
            return context.CreateCollector(UIMatcher.AssignSurvivorUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) 
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities) 
        {
            foreach (var e in entities) 
            {
                {
                    // Fetched per changed entity, so listeners added by an earlier callback are
                    // reached too.
                    var listenerEntities = uiContext.GetGroup(UIMatcher.AssignSurvivorUIUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities)
                    {
                        if (listenerEntity.hasAssignSurvivorUIUniqueStateListener)
                        {
                            // A flag set and cleared in one frame is collected once and reported
                            // as false.
                            listenerEntity.assignSurvivorUIUniqueStateListener.listener.IsAssignSurvivorUIChanged(e.isAssignSurvivorUI);
                        }
                    }
                }
            }
        }
    }
}
