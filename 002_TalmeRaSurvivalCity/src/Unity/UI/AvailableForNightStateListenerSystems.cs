/*
 * Passes the AvailableForNight flag of core entities that have an id to the UI listener entities
 * registered under that id. When the flag is set or cleared, the reactive system sends each
 * matching listener the value read at Execute time. The initialize system hooks the listener
 * group, so a listener added later gets true at once if its target already has the flag.
 */
using System.Collections.Generic;
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AvailableForNightStateListenerSystems : Systems
    {
        public AvailableForNightStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyAvailableForNightStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallAvailableForNightStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyAvailableForNightStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;

        public NotifyAvailableForNightStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AvailableForNight.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The listener lookup keys on entity.id.value, so entities without an id are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The lookup is copied fresh for each entity, so listener callbacks that change
                // the index do not disturb this loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithAvailableForNightStateListener(entity.id.value));
                
                foreach (var listener in listeners)
                {
                    // Rechecked because a callback earlier in this loop may have removed the
                    // component from this listener.
                    if (listener.hasAvailableForNightStateListener)
                    {
                        listener.availableForNightStateListener.listener.IsAvailableForNightChanged(entity.isAvailableForNight);
                    }
                }
            }
        }
    }
    
    public class CallAvailableForNightStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly CoreContext coreContext;
        private readonly IContext<UIEntity> uiContext2;
        private IGroup<UIEntity> listenerGroup;

        public CallAvailableForNightStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.AvailableForNightStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = coreContext.GetEntityWithId(listener.availableForNightStateListener.targetEntityId);

            // A missing target or a cleared flag sends nothing; a false value reaches listeners
            // only through the reactive system.
            if (targetEntity != null && targetEntity.isAvailableForNight)
            {
                listener.availableForNightStateListener.listener
                    .IsAvailableForNightChanged(true);
            }
        }
    }
}
