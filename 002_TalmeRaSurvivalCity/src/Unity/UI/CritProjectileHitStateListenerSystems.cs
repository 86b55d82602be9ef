/*
 * Pushes the CritProjectileHit chance and multiplier of core entities to the UI listener entities
 * that name them by Id. The Notify system collects core entities whose component was added or
 * removed, then calls each matching listener with the new values or with a removal. The Call
 * system watches the UI listener group and gives a newly added listener its target's current
 * values at once. Only listeners added after Initialize get that first push.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CritProjectileHitStateListenerSystems : Entitas.Systems
    {
        public CritProjectileHitStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyCritProjectileHitStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallCritProjectileHitStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyCritProjectileHitStateListenerOnChangeSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// This buffer is reused across entities and runs so a lookup does not allocate a new list.
        /// It is cleared before each fill.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyCritProjectileHitStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.CritProjectileHit.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are found through e.id.value, so an entity without an Id cannot be matched
            // and is skipped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The entity's current state picks the call, not the kind of event that was
                // collected. If the component was added and then removed before this run, the
                // entity is collected once and listeners get only the removal.
                if (e.hasCritProjectileHit)
                {
                    listeners.Clear();
                    // The loop walks this copy, so callbacks that create or destroy listener
                    // entities don't change the collection being iterated.
                    listeners.AddRange(uiContext.GetEntitiesWithCritProjectileHitStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        // This is checked again because an earlier callback in the loop may have
                        // removed the component from a later listener in the copy.
                        if (listener.hasCritProjectileHitStateListener)
                            listener.critProjectileHitStateListener.listener.CritProjectileHitChanged(e.critProjectileHit.chance, e.critProjectileHit.multiplier);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithCritProjectileHitStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasCritProjectileHitStateListener)
                            listener.critProjectileHitStateListener.listener.CritProjectileHitRemoved();
                    }
                }
            }
        }
    }

    public class CallCritProjectileHitStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        Entitas.IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        Entitas.IContext<UIEntity> uiContext2;
        
        public CallCritProjectileHitStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.CritProjectileHitStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.critProjectileHitStateListener.targetEntityId);
            // The target may not exist yet or may lack the component. In that case the listener
            // gets nothing until the Notify system reports a change.
            if(target != null && target.hasCritProjectileHit)
                listener.critProjectileHitStateListener.listener.CritProjectileHitChanged(target.critProjectileHit.chance, target.critProjectileHit.multiplier);
        }
    }
}
