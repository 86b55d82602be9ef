/*
 * Relays the GearDetailsActiveSlot component of id-bearing entities to listeners registered for
 * that entity's id. The notify system collects entities that gained or lost the component in the
 * first context. It looks up listener entities in the second context by the target id and calls
 * Changed with the core entity id, or Removed. The initialize system gives each newly added
 * listener the current value of its target, if there is one.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsActiveSlotStateListenerSystems : Systems
	{
	    public GearDetailsActiveSlotStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyGearDetailsActiveSlotStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallGearDetailsActiveSlotStateListenerInitializeSystem(uiContext2, uIContext));
        }
	}

    public class NotifyGearDetailsActiveSlotStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Reused buffer. The indexed lookup is copied here so that callbacks which add or remove
        /// listener components cannot change the collection being iterated, and no new list is
        /// allocated per entity.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyGearDetailsActiveSlotStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.GearDetailsActiveSlot.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Listeners are keyed by target id, so an entity without Id has no listeners to look
            // up and is skipped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach(var entity in entities)
            {
                if(entity.hasGearDetailsActiveSlot)
                {
                    listeners.Clear();
                    // Example: the entity with id 7 gains GearDetailsActiveSlot. Every listener
                    // looked up under 7 is called with that slot's coreEntityId, and all other
                    // listeners are untouched.
                    listeners.AddRange(uiContext.GetEntitiesWithGearDetailsActiveSlotStateListener(entity.id.value));
                    foreach(var listener in listeners)
                    {
                        // Checked again because an earlier listener's callback may have removed
                        // this one's component.
                        if(listener.hasGearDetailsActiveSlotStateListener)
                        {
                            listener.gearDetailsActiveSlotStateListener.listener.GearDetailsActiveSlotChanged(entity.gearDetailsActiveSlot.coreEntityId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGearDetailsActiveSlotStateListener(entity.id.value));
                    foreach(var listener in listeners)
                    {
                        if(listener.hasGearDetailsActiveSlotStateListener)
                        {
                            listener.gearDetailsActiveSlotStateListener.listener.GearDetailsActiveSlotRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallGearDetailsActiveSlotStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallGearDetailsActiveSlotStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.GearDetailsActiveSlotStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // The target is resolved by the id stored on the listener. A missing target entity, or
            // one without the component, yields no call.
            var entity = uIContext.GetEntityWithId(listener.gearDetailsActiveSlotStateListener.targetEntityId);
            if(entity != null && entity.hasGearDetailsActiveSlot)
            {
                listener.gearDetailsActiveSlotStateListener.listener.GearDetailsActiveSlotChanged(entity.gearDetailsActiveSlot.coreEntityId);
            }
        }
    }
}
