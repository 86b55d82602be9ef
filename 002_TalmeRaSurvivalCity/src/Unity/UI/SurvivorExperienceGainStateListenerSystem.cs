/*
 * Keeps UI listener entities in step with a core entity's SurvivorExperienceGain component. The
 * reactive system collects core entities that gained or lost the component, looks up the UI
 * listeners indexed by that entity's id, and calls SurvivorExperienceGainChanged with the current
 * value or SurvivorExperienceGainRemoved. The initialize system watches the UI listener group, so
 * a listener created after the value already exists receives it at once instead of waiting for the
 * next change.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorExperienceGainStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Reused buffer holding a snapshot of the listeners for one core entity; cleared before
        /// every fill so no listener from a previous entity is notified again.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();
        
        public NotifySurvivorExperienceGainStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorExperienceGain.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are looked up by the core entity's id, so an entity without Id has nothing
            // to match and is dropped here.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch follows the state when the system runs, not the event that queued the
                // entity: one that gained and then lost the component before execution is only
                // told Removed.
                if (entity.hasSurvivorExperienceGain)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorExperienceGainStateListener(entity.id.value));
                    foreach (var e in listeners)
                    {
                        // A callback earlier in this loop may strip the listener component from
                        // another entity in the snapshot; such entities are skipped.
                        if (e.hasSurvivorExperienceGainStateListener)
                        {
                            e.survivorExperienceGainStateListener.listener.SurvivorExperienceGainChanged(entity.survivorExperienceGain.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorExperienceGainStateListener(entity.id.value));
                    foreach (var e in listeners)
                    {
                        if (e.hasSurvivorExperienceGainStateListener)
                        {
                            e.survivorExperienceGainStateListener.listener.SurvivorExperienceGainRemoved();
                        }
                    }
                }
            }
        }
    }
    
    public class CallSurvivorExperienceGainStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;
        
        public CallSurvivorExperienceGainStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }
        
        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorExperienceGainStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            // Must follow Initialize, since listenerGroup is only assigned there and is set to
            // null here.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var sourceEntity =  coreContext.GetEntityWithId(listener.survivorExperienceGainStateListener.targetEntityId);
            // When the source is missing or lacks the component nothing is called, so the new
            // listener keeps whatever it showed before.
            if (sourceEntity != null && sourceEntity.hasSurvivorExperienceGain)
            {
                listener.survivorExperienceGainStateListener.listener.SurvivorExperienceGainChanged(sourceEntity.survivorExperienceGain.value);
            }
        }
    }
}
