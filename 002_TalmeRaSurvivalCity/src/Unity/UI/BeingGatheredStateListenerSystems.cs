/*
 * Sends a core entity's BeingGathered state (start time, end time and gather income) to the UI
 * listener entities registered under that entity's id. The reactive system responds when the
 * component is added or removed. It calls BeingGatheredChanged or BeingGatheredRemoved depending
 * on whether the component is present at Execute time. The initialize system hooks the listener
 * group, so a listener added while its target is being gathered gets the current times and income
 * at once.
 */
using System.Collections.Generic;
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class BeingGatheredStateListenerSystems : Systems
    {
        public BeingGatheredStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyBeingGatheredStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallBeingGatheredStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyBeingGatheredStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;

        /// <summary>
        /// Reused for each entity; the index result is copied in before callbacks run, so listener
        /// changes to their own components do not alter the loop's source.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyBeingGatheredStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.BeingGathered.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Only entities with an id can be matched, since listeners are looked up by
            // entity.id.value.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // An entity whose component was added and then removed before the system ran takes
                // the removed branch.
                if (entity.hasBeingGathered)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBeingGatheredStateListener(entity.id.value));
                    
                    foreach (var listenerEntity in listeners)
                    {
                        // Rechecked because an earlier callback in this loop may have removed this
                        // listener's component.
                        if (listenerEntity.hasBeingGatheredStateListener)
                        {
                            listenerEntity.beingGatheredStateListener.listener
                                .BeingGatheredChanged(entity.beingGathered.startTime, entity.beingGathered.endTime, entity.beingGathered.gatherIncome);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBeingGatheredStateListener(entity.id.value));
                    
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasBeingGatheredStateListener)
                        {
                            listenerEntity.beingGatheredStateListener.listener.BeingGatheredRemoved();
                        }
                    }
                }
            }
        }
    }
    
    public class CallBeingGatheredStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly CoreContext coreContext;
        private readonly IContext<UIEntity> uiContext2;
        private IGroup<UIEntity> listenerGroup;

        public CallBeingGatheredStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.BeingGatheredStateListener);
            // Only listeners added after this line are served; existing ones get no initial push.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = coreContext.GetEntityWithId(listener.beingGatheredStateListener.targetEntityId);

            // Nothing is sent when the target is missing or is not being gathered; the listener
            // then waits for the reactive system.
            if (targetEntity != null && targetEntity.hasBeingGathered)
            {
                listener.beingGatheredStateListener.listener
                    .BeingGatheredChanged(targetEntity.beingGathered.startTime, targetEntity.beingGathered.endTime, targetEntity.beingGathered.gatherIncome);
            }
        }
    }
}
