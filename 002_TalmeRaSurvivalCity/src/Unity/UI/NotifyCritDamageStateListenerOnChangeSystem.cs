/*
 * Keeps UI listeners informed of the CritDamage chance and multiplier of the core entity they are
 * bound to by Id. The reactive class runs on Execute for entities whose CritDamage was added or
 * removed, and calls CritDamageChanged or CritDamageRemoved on each bound listener. The other
 * class hooks the listener group in Initialize, so a listener created afterwards is sent its
 * target's present values.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyCritDamageStateListenerOnChangeSystem : Entitas.ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// This buffer is reused for every lookup and cleared before being refilled.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyCritDamageStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override Entitas.ICollector<CoreEntity> GetTrigger(Entitas.IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.CritDamage.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are indexed by the target's Id value, so entities without Id cannot be
            // matched.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The entity's present state chooses the call. CritDamage added then removed
                // before this run leads only to CritDamageRemoved.
                if (e.hasCritDamage)
                {
                    listeners.Clear();
                    // The loop iterates this copy, so callbacks that change listener entities
                    // leave it intact.
                    listeners.AddRange(uiContext.GetEntitiesWithCritDamageStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        // A previous callback may have removed this listener's component.
                        if (listener.hasCritDamageStateListener)
                            listener.critDamageStateListener.listener.CritDamageChanged(e.critDamage.chance, e.critDamage.multiplier);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithCritDamageStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasCritDamageStateListener)
                            listener.critDamageStateListener.listener.CritDamageRemoved();
                    }
                }
            }
        }
    }

    public class CallCritDamageStateListenerInitializeSystem : Entitas.IInitializeSystem, Entitas.ITearDownSystem
    {
        Entitas.IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        Entitas.IContext<UIEntity> uiContext2;
        
        public CallCritDamageStateListenerInitializeSystem(Entitas.IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.CritDamageStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            // With the handler detached and the group cleared, new listeners get no initial values
            // until Initialize runs again.
            listenerGroup = null;
        }

        void Execute(Entitas.IGroup<UIEntity> group, UIEntity listener, int index, Entitas.IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.critDamageStateListener.targetEntityId);
            // A missing target or one without CritDamage sends nothing until the Notify system
            // reports a change.
            if(target != null && target.hasCritDamage)
                listener.critDamageStateListener.listener.CritDamageChanged(target.critDamage.chance, target.critDamage.multiplier);
        }
    }
}
