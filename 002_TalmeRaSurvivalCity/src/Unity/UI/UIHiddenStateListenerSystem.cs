/*
 * Reflects the Hidden flag of core entities in UI listeners keyed by target id. The notifier
 * reports each toggle with the flag's value when the system runs, and the initialize system,
 * through the UI listener group's OnEntityAdded, tells a newly attached listener true if its
 * target is already hidden.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class HiddenStateListenerSystems : Systems
    {
        public HiddenStateListenerSystems(CoreContext coreContext,UIContext uiContext2) : base()
        {
            Add(new NotifyHiddenStateListenerOnChangeSystem(coreContext,uiContext2));
            Add(new CallHiddenStateListenerInitializeSystem(uiContext2,coreContext));
        }
    }

    public class NotifyHiddenStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyHiddenStateListenerOnChangeSystem(CoreContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Hidden.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // An entity without an id, as after destruction, is filtered out, so listeners are not
            // told the flag cleared.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithHiddenStateListener(e.id.value));
                foreach (var listener in listeners)
                {
                    // An earlier callback may have removed this listener's component.
                    if (listener.hasHiddenStateListener)
                    {
                        // Example: hidden and unhidden in one frame collects the entity once and
                        // sends false.
                        listener.hiddenStateListener.listener.IsHiddenChanged(e.isHidden);
                    }
                }
            }
        }
    }

    public class CallHiddenStateListenerInitializeSystem : IInitializeSystem,
        ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallHiddenStateListenerInitializeSystem(IContext<UIEntity> uiContext2,CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.HiddenStateListener);
            // Fires synchronously whenever a UI entity gains the hidden state listener component.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.hiddenStateListener.targetEntityId);
            // Only true is ever pushed here; a listener for a missing or unhidden target is left
            // at its own default.
            if (target != null && target.isHidden)
            {
                listener.hiddenStateListener.listener.IsHiddenChanged(true);
            }
        }
    }
}
