/*
 * Relays the GearDetailsConsumableMaxAmountUpgrades value of id-bearing entities to listener
 * objects registered for that id. The notify system reacts in the first context when the component
 * is added or removed. It resolves listener entities in the second context through the id-keyed
 * lookup and calls Changed with the value, or Removed. The initialize system subscribes to the
 * second context's listener group, so each listener added afterwards receives its target's current
 * value at once.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsConsumableMaxAmountUpgradesStateListenerSystems : Systems
	{
	    public GearDetailsConsumableMaxAmountUpgradesStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyGearDetailsConsumableMaxAmountUpgradesStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallGearDetailsConsumableMaxAmountUpgradesStateListenerInitializeSystem(uiContext2, uIContext));
        }
	}

    public class NotifyGearDetailsConsumableMaxAmountUpgradesStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Shared buffer, cleared before every lookup. Iterating a copy rather than the indexed set
        /// keeps the loop valid when a callback adds or removes listener components.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyGearDetailsConsumableMaxAmountUpgradesStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.GearDetailsConsumableMaxAmountUpgrades.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Entities lacking Id cannot be matched to any listener key, so they are filtered out
            // before Execute.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach(var entity in entities)
            {
                // Both trigger cases land here: if the component is present, it was added; if it
                // is absent, it was removed.
                if(entity.hasGearDetailsConsumableMaxAmountUpgrades)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableMaxAmountUpgradesStateListener(entity.id.value));
                    foreach(var listener in listeners)
                    {
                        // Re-checked because a callback earlier in this loop may have stripped
                        // this listener's component.
                        if(listener.hasGearDetailsConsumableMaxAmountUpgradesStateListener)
                        {
                            // Example: the entity with id 4 gets a value of 5, and every listener
                            // keyed to 4 receives 5.
                            listener.gearDetailsConsumableMaxAmountUpgradesStateListener.listener.GearDetailsConsumableMaxAmountUpgradesChanged(entity.gearDetailsConsumableMaxAmountUpgrades.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGearDetailsConsumableMaxAmountUpgradesStateListener(entity.id.value));
                    foreach(var listener in listeners)
                    {
                        if(listener.hasGearDetailsConsumableMaxAmountUpgradesStateListener)
                        {
                            listener.gearDetailsConsumableMaxAmountUpgradesStateListener.listener.GearDetailsConsumableMaxAmountUpgradesRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallGearDetailsConsumableMaxAmountUpgradesStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallGearDetailsConsumableMaxAmountUpgradesStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Only entities added to this group after the subscription reach Execute; ones already
            // there are not replayed.
            listenerGroup = uiContext2.GetGroup(UIMatcher.GearDetailsConsumableMaxAmountUpgradesStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            // Assumes Initialize has run, since it unsubscribes from the group fetched there.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext.GetEntityWithId(listener.gearDetailsConsumableMaxAmountUpgradesStateListener.targetEntityId);
            // No call is made if the target id resolves to nothing or the target has no value yet.
            if(entity != null && entity.hasGearDetailsConsumableMaxAmountUpgrades)
            {
                listener.gearDetailsConsumableMaxAmountUpgradesStateListener.listener.GearDetailsConsumableMaxAmountUpgradesChanged(entity.gearDetailsConsumableMaxAmountUpgrades.value);
            }
        }
    }
} // namespace TalmeRa.SurvivalCity.Unity.UI
