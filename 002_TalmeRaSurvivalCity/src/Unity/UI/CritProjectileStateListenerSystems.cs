/*
 * Bridges the CritProjectile component in the core context to UI listeners. Whenever the component
 * is added to or removed from an entity with an Id, the Notify system finds the UI entities
 * indexed by that Id and passes chance and multiplier, or signals removal. The Call system
 * subscribes to the listener group in Initialize. For every listener that joins afterwards, it
 * reads the target's current CritProjectile so the UI starts with real values.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CritProjectileStateListenerSystems : Entitas.Systems
    {
        public CritProjectileStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyCritProjectileStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallCritProjectileStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyCritProjectileStateListenerOnChangeSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// This buffer is shared by all runs. Clearing it before AddRange keeps one entity's
        /// listeners from mixing with the previous entity's.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyCritProjectileStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.CritProjectile.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The lookup goes through e.id.value, so only entities carrying an Id can reach
            // listeners.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Example: an entity gains CritProjectile and loses it before the next run. It is
                // collected once, hasCritProjectile is false here, and listeners get only
                // CritProjectileRemoved.
                if (e.hasCritProjectile)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithCritProjectileStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        // A callback earlier in this loop can strip the component from another
                        // listener that is still in the copied list.
                        if (listener.hasCritProjectileStateListener)
                            listener.critProjectileStateListener.listener.CritProjectileChanged(e.critProjectile.chance, e.critProjectile.multiplier);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithCritProjectileStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasCritProjectileStateListener)
                            listener.critProjectileStateListener.listener.CritProjectileRemoved();
                    }
                }
            }
        }
    }

    public class CallCritProjectileStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        Entitas.IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        Entitas.IContext<UIEntity> uiContext2;
        
        public CallCritProjectileStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.CritProjectileStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            // After this the group no longer calls Execute, so new listeners get no initial values
            // until Initialize runs again.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.critProjectileStateListener.targetEntityId);
            // A missing target or one without CritProjectile sends nothing; the first values then
            // arrive from the Notify system.
            if(target != null && target.hasCritProjectile)
                listener.critProjectileStateListener.listener.CritProjectileChanged(target.critProjectile.chance, target.critProjectile.multiplier);
        }
    }
}
