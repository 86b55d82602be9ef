/*
 * Forwards changes of a core entity's SurvivorFoodStat to UI listener entities registered under
 * that entity's id. A reactive system on the core context handles additions and removals of the
 * stat. For each collected entity it copies the indexed listeners and calls
 * SurvivorFoodStatChanged with the current value or SurvivorFoodStatRemoved. An initialize system
 * listens to the UI listener group so that each listener joining it is first given the current
 * value, making late registration see the same state as earlier listeners.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Groups the reactive notifier and the initial-value system so they are added and run as one
    /// unit.
    /// </summary>
    public class SurvivorFoodStatStateListenerSystems: Systems
    {
        public SurvivorFoodStatStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifySurvivorFoodStatStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallSurvivorFoodStatStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
    public class NotifySurvivorFoodStatStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Snapshot buffer reused across entities and frames to avoid allocating a list per
        /// notification.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();
        
        public NotifySurvivorFoodStatStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorFoodStat.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listener lookup is keyed by id, so entities lacking it are filtered out before
            // Execute.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Presence at execution time picks the call: a stat removed after the trigger
                // fired produces SurvivorFoodStatRemoved even though the entity was queued by an
                // addition.
                if (entity.hasSurvivorFoodStat)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorFoodStatStateListener(entity.id.value));
                    foreach (var e in listeners)
                    {
                        // Entities in the snapshot can lose the listener component during earlier
                        // callbacks; they are skipped instead of read.
                        if (e.hasSurvivorFoodStatStateListener)
                        {
                            e.survivorFoodStatStateListener.listener.SurvivorFoodStatChanged(entity.survivorFoodStat.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorFoodStatStateListener(entity.id.value));
                    foreach (var e in listeners)
                    {
                        if (e.hasSurvivorFoodStatStateListener)
                        {
                            e.survivorFoodStatStateListener.listener.SurvivorFoodStatRemoved();
                        }
                    }
                }
            }
        }
    }
    
    public class CallSurvivorFoodStatStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;
        
        public CallSurvivorFoodStatStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }
        
        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorFoodStatStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            // Only valid after Initialize, which assigns listenerGroup; it is then nulled here.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var sourceEntity =  coreContext.GetEntityWithId(listener.survivorFoodStatStateListener.targetEntityId);
            // If the target does not exist or has no food stat, the listener gets no call at all,
            // neither Changed nor Removed.
            if (sourceEntity != null && sourceEntity.hasSurvivorFoodStat)
            {
                listener.survivorFoodStatStateListener.listener.SurvivorFoodStatChanged(sourceEntity.survivorFoodStat.value);
            }
        }
    }
}
