/*
 * Relays the GearDetailsConsumable component of id-bearing entities, as its core entity id, to
 * listeners keyed by that entity's id. The notify system collects additions and removals of the
 * component in the first context. It then calls Changed or Removed on the matching listener
 * entities in the second context. The initialize system sends each listener added after Initialize
 * the current core entity id of its target, if the target has one.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsConsumableStateListenerSystems : Systems
	{
	    public GearDetailsConsumableStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            // This watches the same component as GearDetailsConsumableEventListenerSystem, but it
            // notifies per target id instead of broadcasting the whole set.
            Add(new NotifyGearDetailsConsumableStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallGearDetailsConsumableStateListenerInitializeSystem(uiContext2, uIContext));
        }
	}

    public class NotifyGearDetailsConsumableStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Reused buffer holding a copy of the indexed listeners, so callbacks that alter listener
        /// components do not affect the iteration.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyGearDetailsConsumableStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.GearDetailsConsumable.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The lookup is by id, so entities without Id are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach(var entity in entities)
            {
                if(entity.hasGearDetailsConsumable)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableStateListener(entity.id.value));
                    foreach(var listener in listeners)
                    {
                        // An earlier callback in this loop may have removed this listener's
                        // component, hence the check.
                        if(listener.hasGearDetailsConsumableStateListener)
                        {
                            // Only the coreEntityId field is passed, not the component itself.
                            listener.gearDetailsConsumableStateListener.listener.GearDetailsConsumableChanged(entity.gearDetailsConsumable.coreEntityId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableStateListener(entity.id.value));
                    foreach(var listener in listeners)
                    {
                        if(listener.hasGearDetailsConsumableStateListener)
                        {
                            // Removed carries nothing because the component is already gone from
                            // the entity.
                            listener.gearDetailsConsumableStateListener.listener.GearDetailsConsumableRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallGearDetailsConsumableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallGearDetailsConsumableStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.GearDetailsConsumableStateListener);
            // Listeners present before this subscription are not replayed.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext.GetEntityWithId(listener.gearDetailsConsumableStateListener.targetEntityId);
            // A missing target, or one without the component, yields no call.
            if(entity != null && entity.hasGearDetailsConsumable)
            {
                listener.gearDetailsConsumableStateListener.listener.GearDetailsConsumableChanged(entity.gearDetailsConsumable.coreEntityId);
            }
        }
    }
} // namespace TalmeRa.SurvivalCity.Unity.UI
