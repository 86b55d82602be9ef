/*
 * Mirrors a core survivor's SurvivorIsGathering state onto UI listener entities registered for the
 * survivor's id. A reactive system on the core context reacts to the component being added or
 * removed and, for each listener found through the UI index, calls SurvivorIsGatheringChanged with
 * the component's buildingEntityId or SurvivorIsGatheringRemoved. An initialize system subscribes
 * to the UI listener group so a listener added later immediately gets the building id its survivor
 * is gathering at, if any.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Registers the gathering notifier and its initial-value system together under one Systems
    /// node.
    /// </summary>
    public class SurvivorIsGatheringStateListenerSystems: Systems
    {
        public SurvivorIsGatheringStateListenerSystems(CoreContext coreContext, UIContext uiContext)
        {
            Add(new NotifySurvivorIsGatheringStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallSurvivorIsGatheringStateListenerInitializeSystem(uiContext, coreContext));

        }
    }
    public class NotifySurvivorIsGatheringStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Reusable snapshot list; each entity's listeners are copied here so callbacks can change
        /// listener components without disturbing the loop.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();
        
        public NotifySurvivorIsGatheringStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorIsGathering.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listener lookup is by survivor id, so entities without Id are dropped before
            // Execute.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Chosen from current state: a survivor that began and ended gathering before this
                // ran is only sent SurvivorIsGatheringRemoved.
                if (entity.hasSurvivorIsGathering)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorIsGatheringStateListener(entity.id.value));
                    foreach (var o in listeners)
                    {
                        // Skips snapshot entries whose listener component was removed by an
                        // earlier callback in this loop.
                        if (o.hasSurvivorIsGatheringStateListener)
                        {
                            o.survivorIsGatheringStateListener.listener.SurvivorIsGatheringChanged(entity.survivorIsGathering.buildingEntityId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorIsGatheringStateListener(entity.id.value));
                    foreach (var o in listeners)
                    {
                        if (o.hasSurvivorIsGatheringStateListener)
                        {
                            o.survivorIsGatheringStateListener.listener.SurvivorIsGatheringRemoved();
                        }
                    }
                }
            }
        }
    }
    
    public class CallSurvivorIsGatheringStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext;
        
        public CallSurvivorIsGatheringStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }
        
        public void Initialize()
        {
            listenerGroup = uiContext.GetGroup(UIMatcher.SurvivorIsGatheringStateListener);
            // The handler fires for each listener entity as it joins the group, so listeners
            // created mid-game are initialized too.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            // Requires a prior Initialize; listenerGroup is null before it and after this line.
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var sourceEntity =  coreContext.GetEntityWithId(listener.survivorIsGatheringStateListener.targetEntityId);
            // A survivor that is missing or not gathering leaves the new listener without any
            // call.
            if (sourceEntity != null && sourceEntity.hasSurvivorIsGathering)
            {
                listener.survivorIsGatheringStateListener.listener.SurvivorIsGatheringChanged(sourceEntity.survivorIsGathering.buildingEntityId);
            }
        }
    }
}
