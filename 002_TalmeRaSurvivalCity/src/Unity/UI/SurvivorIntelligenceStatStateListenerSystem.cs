/*
 * Relays a core entity's SurvivorIntelligenceStat to the UI listener entities that target that
 * entity's id. Two systems are bundled. The reactive one gathers core entities whose stat was
 * added or removed and, when it executes, calls SurvivorIntelligenceStatChanged with the current
 * value or SurvivorIntelligenceStatRemoved on each listener found through the UI index. The
 * initialize one hooks the UI listener group so a listener entering it immediately receives the
 * current stat of its target, covering listeners created after the last change.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Wraps both intelligence-stat listener systems so a single Add registers the pair.
    /// </summary>
    public class SurvivorIntelligenceStatStateListenerSystems: Systems
    {
        public SurvivorIntelligenceStatStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifySurvivorIntelligenceStatStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallSurvivorIntelligenceStatStateListenerInitializeSystem(uiContext, coreContext));

        }
    }
    public class NotifySurvivorIntelligenceStatStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Cleared and refilled per collected entity; holds a copy of the index result so callbacks
        /// that change listener components do not alter the set being walked.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();
        
        public NotifySurvivorIntelligenceStatStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorIntelligenceStat.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without Id cannot be related to any listener's target id, so they are
            // dropped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Uses the current component state rather than the event type, so
                // added-then-removed within one frame yields only SurvivorIntelligenceStatRemoved.
                if (entity.hasSurvivorIntelligenceStat)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorIntelligenceStatStateListener(entity.id.value));
                    foreach (var e in listeners)
                    {
                        // Skips listeners whose component was removed after the snapshot, which a
                        // callback earlier in the loop can cause.
                        if (e.hasSurvivorIntelligenceStatStateListener)
                        {
                            e.survivorIntelligenceStatStateListener.listener.SurvivorIntelligenceStatChanged(entity.survivorIntelligenceStat.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorIntelligenceStatStateListener(entity.id.value));
                    foreach (var e in listeners)
                    {
                        if (e.hasSurvivorIntelligenceStatStateListener)
                        {
                            e.survivorIntelligenceStatStateListener.listener.SurvivorIntelligenceStatRemoved();
                        }
                    }
                }
            }
        }
    }
    
    public class CallSurvivorIntelligenceStatStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;
        
        public CallSurvivorIntelligenceStatStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }
        
        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorIntelligenceStatStateListener);
            // Handler runs once per listener entity added to the group for as long as the
            // subscription lasts.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            // Relies on Initialize having run; calling TearDown first or twice reaches a null
            // listenerGroup.
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var sourceEntity =  coreContext.GetEntityWithId(listener.survivorIntelligenceStatStateListener.targetEntityId);
            // Both checks must pass: a missing target or one without the stat leaves the listener
            // uninformed until the reactive system reports a change.
            if (sourceEntity != null && sourceEntity.hasSurvivorIntelligenceStat)
            {
                listener.survivorIntelligenceStatStateListener.listener.SurvivorIntelligenceStatChanged(sourceEntity.survivorIntelligenceStat.value);
            }
        }
    }
}
