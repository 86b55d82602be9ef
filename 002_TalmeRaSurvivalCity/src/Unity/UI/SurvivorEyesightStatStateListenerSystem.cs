/*
 * Mirrors a core entity's SurvivorEyesightStat onto the UI listener entities registered for that
 * entity's id. The Systems wrapper adds two systems. A reactive system on the core context reacts
 * when the stat is added or removed and tells each matching listener either the new value through
 * SurvivorEyesightStatChanged or its removal through SurvivorEyesightStatRemoved. An initialize
 * system subscribes to the UI listener group and gives every listener that joins it the current
 * stat, provided the target exists and has one.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorEyesightStatStateListenerSystems: Systems
    {
        public SurvivorEyesightStatStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifySurvivorEyesightStatStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallSurvivorEyesightStatStateListenerInitializeSystem(uiContext, coreContext));

        }
    }
    public class NotifySurvivorEyesightStatStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Reused between runs; each pass clears it and copies the indexed listeners into it, so
        /// the loop walks a fixed snapshot while callbacks run.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();
        
        public NotifySurvivorEyesightStatStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorEyesightStat.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Without an Id the entity cannot be matched against listener targets, so it is never
            // passed to Execute.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Decided by whether the stat is present now: an entity whose stat was added and
                // then removed within one frame gets only the removal call.
                if (entity.hasSurvivorEyesightStat)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorEyesightStatStateListener(entity.id.value));
                    foreach (var e in listeners)
                    {
                        // Guards against listeners that lost their component after the snapshot
                        // was taken, for example through a callback earlier in this loop.
                        if (e.hasSurvivorEyesightStatStateListener)
                        {
                            e.survivorEyesightStatStateListener.listener.SurvivorEyesightStatChanged(entity.survivorEyesightStat.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorEyesightStatStateListener(entity.id.value));
                    foreach (var e in listeners)
                    {
                        if (e.hasSurvivorEyesightStatStateListener)
                        {
                            e.survivorEyesightStatStateListener.listener.SurvivorEyesightStatRemoved();
                        }
                    }
                }
            }
        }
    }
    
    public class CallSurvivorEyesightStatStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;
        
        public CallSurvivorEyesightStatStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }
        
        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorEyesightStatStateListener);
            // Subscribing to OnEntityAdded means this runs for each listener entity as it enters
            // the group, not only for those present at start-up.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            // Clearing the field makes a second TearDown, or one without a prior Initialize, fail
            // on the unsubscribe.
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var sourceEntity =  coreContext.GetEntityWithId(listener.survivorEyesightStatStateListener.targetEntityId);
            // A listener whose target is unknown or has no stat yet gets no call and will first
            // hear from the reactive system.
            if (sourceEntity != null && sourceEntity.hasSurvivorEyesightStat)
            {
                listener.survivorEyesightStatStateListener.listener.SurvivorEyesightStatChanged(sourceEntity.survivorEyesightStat.value);
            }
        }
    }
}
