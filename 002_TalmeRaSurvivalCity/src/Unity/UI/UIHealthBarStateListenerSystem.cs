/*
 * Forwards a core entity's HealthBar settings to UI listeners that target it by id. The reactive
 * system runs after HealthBar is added, replaced or removed and reads the entity at run time: if
 * it still has a HealthBar, listeners get its display type and offset, otherwise they get a
 * removal call. The initialize system subscribes to the UI listener group so a listener added
 * later is sent the target's current bar at once; the feature adds the notifier first.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class HealthBarStateListenerSystems : Systems
    {
        public HealthBarStateListenerSystems(CoreContext coreContext,UIContext uiContext2) : base()
        {
            Add(new NotifyHealthBarStateListenerOnChangeSystem(coreContext,uiContext2));
            Add(new CallHealthBarStateListenerInitializeSystem(uiContext2,coreContext));
        }
    }

    public class NotifyHealthBarStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyHealthBarStateListenerOnChangeSystem(CoreContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.HealthBar.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // A destroyed entity has lost its id too, so it is filtered out and its listeners get
            // no HealthBarRemoved.
            return entity.hasId;
        }

        /// <summary>
        /// Reused buffer, cleared before each fill, so no list is allocated per entity.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Branching on current state means an entity that gained and lost the bar before
                // this run is reported only as removed.
                if (e.hasHealthBar)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithHealthBarStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        // Guards against a listener whose component an earlier callback removed.
                        if (listener.hasHealthBarStateListener)
                        {
                            listener.healthBarStateListener.listener.HealthBarChanged(e.healthBar.displayType, e.healthBar.offset);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithHealthBarStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasHealthBarStateListener)
                        {
                            listener.healthBarStateListener.listener.HealthBarRemoved();
                        }
                    }
                }

            }
        }
    }

    public class CallHealthBarStateListenerInitializeSystem : IInitializeSystem,
        ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallHealthBarStateListenerInitializeSystem(IContext<UIEntity> uiContext2,CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.HealthBarStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.healthBarStateListener.targetEntityId);
            // With no target or no bar nothing is sent, not even HealthBarRemoved.
            if (target != null && target.hasHealthBar)
            {
                listener.healthBarStateListener.listener.HealthBarChanged(target.healthBar.displayType, target.healthBar.offset);
            }
        }
    }
}
