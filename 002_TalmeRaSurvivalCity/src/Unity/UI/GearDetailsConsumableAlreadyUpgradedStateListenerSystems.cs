/*
 * Relays the GearDetailsConsumableAlreadyUpgraded flag of id-bearing entities to listeners keyed
 * by that entity's id. Unlike the valued listeners, the notify system sends one kind of call for
 * both setting and clearing the flag, passing the entity's current flag value. The initialize
 * system replays the flag to newly added listeners only when it is set.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GearDetailsConsumableAlreadyUpgradedStateListenerSystems : Systems
	{
	    public GearDetailsConsumableAlreadyUpgradedStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyGearDetailsConsumableAlreadyUpgradedStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallGearDetailsConsumableAlreadyUpgradedStateListenerInitializeSystem(uiContext2, uIContext));
        }
	}

    public class NotifyGearDetailsConsumableAlreadyUpgradedStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyGearDetailsConsumableAlreadyUpgradedStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.GearDetailsConsumableAlreadyUpgraded.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Listeners are looked up by the entity's id, so entities without Id are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach(var entity in entities)
            {
                // A fresh copy of the indexed listeners for each entity keeps the loop stable if a
                // callback changes listener components.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithGearDetailsConsumableAlreadyUpgradedStateListener(entity.id.value));
                foreach(var listener in listeners)
                {
                    if(listener.hasGearDetailsConsumableAlreadyUpgradedStateListener)
                    {
                        // The flag is read at Execute time, so it reports the current state: true
                        // after the flag was set, false after it was cleared, whichever trigger
                        // collected the entity.
                        listener.gearDetailsConsumableAlreadyUpgradedStateListener.listener.IsGearDetailsConsumableAlreadyUpgradedChanged(entity.isGearDetailsConsumableAlreadyUpgraded);
                    }
                }
            }
        }
    }

    public class CallGearDetailsConsumableAlreadyUpgradedStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallGearDetailsConsumableAlreadyUpgradedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.GearDetailsConsumableAlreadyUpgradedStateListener);
            // Only listeners added after Initialize are handled; earlier ones are not replayed.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext.GetEntityWithId(listener.gearDetailsConsumableAlreadyUpgradedStateListener.targetEntityId);
            // A listener whose target is missing, or whose target has the flag cleared, receives
            // no call. The first notification it sees then comes from the notify system.
            if(entity != null && entity.isGearDetailsConsumableAlreadyUpgraded)
            {
                listener.gearDetailsConsumableAlreadyUpgradedStateListener.listener.IsGearDetailsConsumableAlreadyUpgradedChanged(true);
            }
        }
    }
} // namespace TalmeRa.SurvivalCity.Unity.UI
