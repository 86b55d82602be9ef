/*
 * Relays the ConsumableSelected flag to every listener entity holding the unique listener
 * component. Each time the flag is set or cleared, all listeners receive its value read at Execute
 * time. A listener that registers while the flag is already set is told true immediately.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConsumableSelectedUniqueStateListenerSystems : Systems
    {
        public ConsumableSelectedUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyConsumableSelectedUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallConsumableSelectedUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifyConsumableSelectedUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyConsumableSelectedUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConsumableSelected.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // All collected entities are processed; the flag is not tied to a target id.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Each collected entity produces one call per listener, carrying that entity's
                // current flag. If two entities changed before Execute, each listener gets two
                // calls, in the order the collector yields the entities.
                var listeners = uiContext.GetGroup(UIMatcher.ConsumableSelectedUniqueStateListener).GetEntities();
                foreach (var listenerEntity in listeners)
                {
                    if (listenerEntity.hasConsumableSelectedUniqueStateListener)
                        listenerEntity.consumableSelectedUniqueStateListener.listener.IsConsumableSelectedChanged(entity.isConsumableSelected);
                }
            }
        }
    }

    public class CallConsumableSelectedUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallConsumableSelectedUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ConsumableSelectedUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // The context-level flag is checked. When it is clear, the new listener gets no call
            // and no false value is sent.
            if (!uIContext.isConsumableSelected)
                return;
            
            listener.consumableSelectedUniqueStateListener.listener.IsConsumableSelectedChanged(true);
        }
    }
}
