/*
 * Mirrors the CurrentWeaponUpgradeLevel value of core entities into UI listener entities keyed by
 * the target's Id. The reactive half runs each Execute over entities whose level component
 * appeared or disappeared. It calls CurrentWeaponUpgradeLevelChanged or
 * CurrentWeaponUpgradeLevelRemoved on every bound listener. The initialize half hooks the UI
 * listener group so a listener registered later receives the target's present level straight away.
 * TearDown detaches that hook.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CurrentWeaponUpgradeLevelStateListenerSystems : Entitas.Systems
    {
        public CurrentWeaponUpgradeLevelStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            // Both children share the same two contexts. The Notify system watches core entities,
            // while the Call system watches UI listener entities.
            Add(new NotifyCurrentWeaponUpgradeLevelStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallCurrentWeaponUpgradeLevelStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyCurrentWeaponUpgradeLevelStateListenerOnChangeSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// This buffer is reused to avoid allocating per entity, and it is cleared before each
        /// AddRange.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyCurrentWeaponUpgradeLevelStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.CurrentWeaponUpgradeLevel.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The listener index is keyed by the target's Id value, so entities lacking Id cannot
            // be looked up and are filtered out.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The check reads the entity now, not the collected event. For example, a level
                // set and then removed before this run ends in CurrentWeaponUpgradeLevelRemoved
                // only.
                if (e.hasCurrentWeaponUpgradeLevel)
                {
                    listeners.Clear();
                    // Callbacks run over this copied list, so creating or destroying listener
                    // entities inside them doesn't disturb the loop.
                    listeners.AddRange(uiContext.GetEntitiesWithCurrentWeaponUpgradeLevelStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        // This is checked again since a prior callback in the loop may have
                        // removed the component from this listener.
                        if (listener.hasCurrentWeaponUpgradeLevelStateListener)
                            listener.currentWeaponUpgradeLevelStateListener.listener.CurrentWeaponUpgradeLevelChanged(e.currentWeaponUpgradeLevel.value);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithCurrentWeaponUpgradeLevelStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasCurrentWeaponUpgradeLevelStateListener)
                            listener.currentWeaponUpgradeLevelStateListener.listener.CurrentWeaponUpgradeLevelRemoved();
                    }
                }
            }
        }
    }

    public class CallCurrentWeaponUpgradeLevelStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        Entitas.IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        Entitas.IContext<UIEntity> uiContext2;
        
        public CallCurrentWeaponUpgradeLevelStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.CurrentWeaponUpgradeLevelStateListener);
            // Only entities that join the group after this subscription trigger Execute; listeners
            // present earlier are not sent an initial level.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            // The group is dropped after unsubscribing, so Initialize must run again before
            // initial levels are pushed.
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.currentWeaponUpgradeLevelStateListener.targetEntityId);
            // A target that is absent or has no level yet sends nothing; the first value then
            // comes from the Notify system.
            if(target != null && target.hasCurrentWeaponUpgradeLevel)
                listener.currentWeaponUpgradeLevelStateListener.listener.CurrentWeaponUpgradeLevelChanged(target.currentWeaponUpgradeLevel.value);
        }
    }
}
