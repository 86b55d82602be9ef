/*
 * Keeps UI listeners informed of the Height value of the core entity whose id they hold. The
 * reactive notifier handles Height being added, replaced or removed, sending HeightChanged with
 * the value present at run time or HeightRemoved when it is gone. The initialize system pushes the
 * current height to each listener as it joins the UI listener group. Initialize must precede
 * TearDown, which unsubscribes from the group Initialize stored.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class HeightStateListenerSystems : Systems
    {
        public HeightStateListenerSystems(CoreContext coreContext,UIContext uiContext2) : base()
        {
            Add(new NotifyHeightStateListenerOnChangeSystem(coreContext,uiContext2));
            Add(new CallHeightStateListenerInitializeSystem(uiContext2,coreContext));
        }
    }

    public class NotifyHeightStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyHeightStateListenerOnChangeSystem(CoreContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Height.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Listeners are indexed by id, so entities lacking one, destroyed ones included, are
            // dropped before Execute.
            return entity.hasId;
        }

        /// <summary>
        /// One list reused across runs; it is cleared before every lookup.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Tested at run time: if Height came and went in the same frame, listeners get
                // only HeightRemoved.
                if (e.hasHeight)
                {
                    listeners.Clear();
                    // Iterating a copy lets callbacks change listener components without
                    // disturbing this loop.
                    listeners.AddRange(uiContext.GetEntitiesWithHeightStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasHeightStateListener)
                        {
                            listener.heightStateListener.listener.HeightChanged(e.height.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithHeightStateListener(e.id.value));
                    foreach (var listener in listeners)
                    {
                        if (listener.hasHeightStateListener)
                        {
                            listener.heightStateListener.listener.HeightRemoved();
                        }
                    }
                }

            }
        }
    }

    public class CallHeightStateListenerInitializeSystem : IInitializeSystem,
        ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallHeightStateListenerInitializeSystem(IContext<UIEntity> uiContext2,CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.HeightStateListener);
            // Only listeners added after this point are handled; ones already in the group get no
            // initial height.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.heightStateListener.targetEntityId);
            // A missing target or one without Height gets no call.
            if (target != null && target.hasHeight)
            {
                listener.heightStateListener.listener.HeightChanged(target.height.value);
            }
        }
    }
}
