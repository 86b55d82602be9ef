/*
 * Relays a core entity's Health value to UI listeners registered under its id. On each run the
 * reactive system takes the entities whose Health was added, replaced or removed and, per entity,
 * calls HealthChanged with the value held now, or HealthRemoved if the component is gone.
 * Separately, the initialize system listens on the UI listener group and gives each newly added
 * listener the target's current value immediately.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class HealthStateListenerSystems : Systems
    {
        public HealthStateListenerSystems(CoreContext coreContext,UIContext uiContext2) : base()
        {
            Add(new NotifyHealthStateListenerOnChangeSystem(coreContext,uiContext2));
            Add(new CallHealthStateListenerInitializeSystem(uiContext2,coreContext));
        }
    }

    public class NotifyHealthStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyHealthStateListenerOnChangeSystem(CoreContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Health.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities without an id, which covers destroyed ones, are skipped; their listeners
            // hear nothing.
            return entity.hasId;
        }

        /// <summary>
        /// Shared scratch list; Clear before AddRange keeps results from the previous entity out.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Example: health set to 80 then 60 within one frame yields a single
                // HealthChanged(60), since the entity is collected once and the value is read at
                // run time.
                if (e.hasHealth)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithHealthStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        // A callback earlier in the loop may have removed this listener's
                        // component.
                        if (listener.hasHealthStateListener)
                        {
                            listener.healthStateListener.listener.HealthChanged(e.health.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithHealthStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasHealthStateListener)
                        {
                            listener.healthStateListener.listener.HealthRemoved();
                        }
                    }
                }

            }
        }
    }

    public class CallHealthStateListenerInitializeSystem : IInitializeSystem,
        ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallHealthStateListenerInitializeSystem(IContext<UIEntity> uiContext2,CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.HealthStateListener);
            // Subscribing instead of scanning means listeners already in the group when Initialize
            // runs receive no initial value here.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.healthStateListener.targetEntityId);
            // Missing target or no Health: nothing is sent.
            if (target != null && target.hasHealth)
            {
                listener.healthStateListener.listener.HealthChanged(target.health.value);
            }
        }
    }
}
