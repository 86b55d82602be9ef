/*
 * Relays additions and removals of the Target component on core entities to UI listeners
 * registered for that entity's id, calling TargetChanged with the targeted entityId or
 * TargetRemoved. TargetStateListenerSystems adds this relay together with the initialize system
 * for target listeners.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Composite for the target change relay and its registration-time counterpart.
    /// </summary>
    public class TargetStateListenerSystems : Systems
    {
        public TargetStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyTargetStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallTargetStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyTargetStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// Reused buffer, cleared in each branch before listeners are gathered.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyTargetStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // A retarget replaces the component, which Entitas reports as added, so it reaches
            // Execute.
            return context.CreateCollector(CoreMatcher.Target.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only entities with an id can be matched to listeners; destroyed entities drop out
            // here.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Example: target set to entity 4, then replaced by 9 in the same frame, gives one
                // TargetChanged with 9.
                if (entity.hasTarget)
                {
                    listeners.Clear();
                    // Snapshot protects iteration from callbacks that change listener components.
                    listeners.AddRange(uiContext.GetEntitiesWithTargetStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // Rechecked because a prior callback may have removed this listener's
                        // component.
                        if (listenerEntity.hasTargetStateListener)
                        {
                            listenerEntity.targetStateListener.listener
                                .TargetChanged(entity.target.entityId);
                        }
                    }
                }
                else
                {
                    // No target now: listeners are told it was removed.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithTargetStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasTargetStateListener)
                        {
                            listenerEntity.targetStateListener.listener.TargetRemoved();
                        }
                    }
                }
            }
        }
    }
}
