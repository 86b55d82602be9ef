/*
 * Reports adds and removes of AssignedSurvivorInfo to the listener entities watching that
 * particular entity, found through an index on the listener's target id. The changed entity's
 * present state picks the call: the survivor id when the component is there, a removed call when
 * it is not.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyAssignedSurvivorInfoStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        /// <summary>
        /// Reused buffer for one entity's listeners, cleared before each fill so no entry carries
        /// over from the previous entity.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyAssignedSurvivorInfoStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext) : base(targetContext) 
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) 
        {
            return context.CreateCollector(UIMatcher.AssignedSurvivorInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity) 
        {
            // Only entities with an id can be matched to listeners.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities) 
        {
            foreach (var e in entities) 
            {
                if (e.hasAssignedSurvivorInfo)
                {
                    listeners.Clear();
                    // Copying the index result lets callbacks alter listener components without
                    // breaking the loop; the has check then skips listeners that lost theirs.
                    listeners.AddRange(uiContext.GetEntitiesWithAssignedSurvivorInfoStateListener(e.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasAssignedSurvivorInfoStateListener)
                        {
                            listenerEntity.assignedSurvivorInfoStateListener.listener.AssignedSurvivorInfoChanged(e.assignedSurvivorInfo.survivorId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAssignedSurvivorInfoStateListener(e.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasAssignedSurvivorInfoStateListener)
                        {
                            listenerEntity.assignedSurvivorInfoStateListener.listener.AssignedSurvivorInfoRemoved();
                        }
                    }
                }
            }
        }
    }
}
