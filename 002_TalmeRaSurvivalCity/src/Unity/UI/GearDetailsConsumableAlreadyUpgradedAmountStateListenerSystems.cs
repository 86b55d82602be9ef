/*
 * Relays the GearDetailsConsumableAlreadyUpgradedAmount value of id-bearing entities to listeners
 * keyed by that entity's id. The notify system reacts to the component being added or removed in
 * the first context. It finds listener entities in the second context whose lookup key equals the
 * entity's id and sends either Changed with the current value or Removed. The initialize system
 * hooks the listener group, so a listener added after Initialize immediately receives its target's
 * current value.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsConsumableAlreadyUpgradedAmountStateListenerSystems : Systems
	{
	    public GearDetailsConsumableAlreadyUpgradedAmountStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyGearDetailsConsumableAlreadyUpgradedAmountStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallGearDetailsConsumableAlreadyUpgradedAmountStateListenerInitializeSystem(uiContext2, uIContext));
        }
	}

    public class NotifyGearDetailsConsumableAlreadyUpgradedAmountStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Reused across Execute calls and cleared before each lookup. Copying the indexed set out
        /// first means a callback that alters listener components cannot change what is being
        /// iterated.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyGearDetailsConsumableAlreadyUpgradedAmountStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.GearDetailsConsumableAlreadyUpgradedAmount.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Entities without Id cannot be matched to listeners, so they are dropped before
            // Execute.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach(var entity in entities)
            {
                // If the amount is present, it was added in this batch. If it is absent, it was
                // removed, and Removed carries no value because the component is gone.
                if(entity.hasGearDetailsConsumableAlreadyUpgradedAmount)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableAlreadyUpgradedAmountStateListener(entity.id.value));
                    foreach(var listener in listeners)
                    {
                        if(listener.hasGearDetailsConsumableAlreadyUpgradedAmountStateListener)
                        {
                            // Example: the entity with id 12 gets an amount of 3, and each
                            // listener keyed to 12 receives 3.
                            listener.gearDetailsConsumableAlreadyUpgradedAmountStateListener.listener.GearDetailsConsumableAlreadyUpgradedAmountChanged(entity.gearDetailsConsumableAlreadyUpgradedAmount.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableAlreadyUpgradedAmountStateListener(entity.id.value));
                    foreach(var listener in listeners)
                    {
                        if(listener.hasGearDetailsConsumableAlreadyUpgradedAmountStateListener)
                        {
                            listener.gearDetailsConsumableAlreadyUpgradedAmountStateListener.listener.GearDetailsConsumableAlreadyUpgradedAmountRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallGearDetailsConsumableAlreadyUpgradedAmountStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallGearDetailsConsumableAlreadyUpgradedAmountStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Only entities entering the group after this subscription trigger Execute; listeners
            // already present are not replayed.
            listenerGroup = uiContext2.GetGroup(UIMatcher.GearDetailsConsumableAlreadyUpgradedAmountStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        /// <summary>
        /// Requires Initialize to have run first, since it unsubscribes from the group obtained
        /// there.
        /// </summary>
        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext.GetEntityWithId(listener.gearDetailsConsumableAlreadyUpgradedAmountStateListener.targetEntityId);
            // A listener whose target does not exist, or has no amount yet, gets no call until the
            // notify system reports one.
            if(entity != null && entity.hasGearDetailsConsumableAlreadyUpgradedAmount)
            {
                listener.gearDetailsConsumableAlreadyUpgradedAmountStateListener.listener.GearDetailsConsumableAlreadyUpgradedAmountChanged(entity.gearDetailsConsumableAlreadyUpgradedAmount.value);
            }
        }
    }
} // namespace TalmeRa.SurvivalCity.Unity.UI
