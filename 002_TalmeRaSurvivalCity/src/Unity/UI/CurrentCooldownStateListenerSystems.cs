/*
 * Sends the CurrentCooldown value of core entities to UI listener entities bound to those
 * entities' Ids. Changes reach listeners through a reactive system that runs on Execute. A second
 * system, hooked to the UI listener group, hands each newly registered listener the value already
 * present, if there is one. Listeners and targets are linked only by the Id value stored in the
 * listener component.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CurrentCooldownStateListenerSystems : Entitas.Systems
    {
        public CurrentCooldownStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyCurrentCooldownStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallCurrentCooldownStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyCurrentCooldownStateListenerOnChangeSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// This buffer is refilled for each collected entity and cleared first, so stale listeners
        /// from the previous entity are never called.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyCurrentCooldownStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.CurrentCooldown.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an Id have no key for the listener lookup, so they are dropped
            // before Execute.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The branch follows the entity's state at run time. A cooldown added and removed
                // within one frame reaches listeners only as CurrentCooldownRemoved.
                if (e.hasCurrentCooldown)
                {
                    listeners.Clear();
                    // Iterating this copy keeps callbacks that add or destroy listener entities
                    // from altering the collection being walked.
                    listeners.AddRange(uiContext.GetEntitiesWithCurrentCooldownStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        // An earlier callback may have removed this listener's component while the
                        // entity is still in the copy.
                        if (listener.hasCurrentCooldownStateListener)
                            listener.currentCooldownStateListener.listener.CurrentCooldownChanged(e.currentCooldown.value);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithCurrentCooldownStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasCurrentCooldownStateListener)
                            listener.currentCooldownStateListener.listener.CurrentCooldownRemoved();
                    }
                }
            }
        }
    }

    public class CallCurrentCooldownStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        Entitas.IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        Entitas.IContext<UIEntity> uiContext2;
        
        public CallCurrentCooldownStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.CurrentCooldownStateListener);
            // Subscribing to OnEntityAdded covers listeners created from now on. Entities already
            // in the group at this point are not called.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.currentCooldownStateListener.targetEntityId);
            // If there is no target, or it has no CurrentCooldown, the listener waits for the next
            // change pushed by the Notify system.
            if(target != null && target.hasCurrentCooldown)
                listener.currentCooldownStateListener.listener.CurrentCooldownChanged(target.currentCooldown.value);
        }
    }
}
