/*
 * Tells UI listener entities which building a core survivor entity is constructing, keyed by the
 * survivor's id. A reactive system reacts when SurvivorIsConstructing is added to or removed from
 * a core entity and calls SurvivorIsConstructingChanged with the component's buildingEntityId, or
 * SurvivorIsConstructingRemoved when it is gone. An initialize system watches the UI listener
 * group and gives a newly added listener the current building id right away. Listeners receive
 * only the building id, not the whole component.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Bundles the constructing-state notifier with its initial-value system so both are registered
    /// together.
    /// </summary>
    public class SurvivorIsConstructingStateListenerSystems: Systems
    {
        public SurvivorIsConstructingStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifySurvivorIsConstructingStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallSurvivorIsConstructingStateListenerInitializeSystem(uiContext, coreContext));

        }
    }
    
    public class NotifySurvivorIsConstructingStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Per-system reusable snapshot of the listeners for the entity being processed.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();
        
        public NotifySurvivorIsConstructingStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorIsConstructing.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners target the survivor's id, so entities without one have no listener to
            // reach and are filtered out.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Current state decides the call: a survivor that started and stopped constructing
                // before this ran only gets SurvivorIsConstructingRemoved, and the building id is
                // never sent.
                if (entity.hasSurvivorIsConstructing)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorIsConstructingStateListener(entity.id.value));
                    foreach (var e in listeners)
                    {
                        // A callback earlier in the loop may have removed this entity's listener
                        // component after the snapshot was taken.
                        if (e.hasSurvivorIsConstructingStateListener)
                        {
                            e.survivorIsConstructingStateListener.listener.SurvivorIsConstructingChanged(entity.survivorIsConstructing.buildingEntityId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorIsConstructingStateListener(entity.id.value));
                    foreach (var e in listeners)
                    {
                        if (e.hasSurvivorIsConstructingStateListener)
                        {
                            e.survivorIsConstructingStateListener.listener.SurvivorIsConstructingRemoved();
                        }
                    }
                }
            }
        }
    }
    
    public class CallSurvivorIsConstructingStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;
        
        public CallSurvivorIsConstructingStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }
        
        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorIsConstructingStateListener);
            // Runs for each listener entity that enters the group, giving late listeners the state
            // earlier ones already have.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            // TearDown depends on Initialize having set listenerGroup and leaves it null
            // afterwards.
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var sourceEntity =  coreContext.GetEntityWithId(listener.survivorIsConstructingStateListener.targetEntityId);
            // No call when the survivor is unknown or not constructing; the listener is not sent a
            // removal in that case.
            if (sourceEntity != null && sourceEntity.hasSurvivorIsConstructing)
            {
                listener.survivorIsConstructingStateListener.listener.SurvivorIsConstructingChanged(sourceEntity.survivorIsConstructing.buildingEntityId);
            }
        }
    }
}
