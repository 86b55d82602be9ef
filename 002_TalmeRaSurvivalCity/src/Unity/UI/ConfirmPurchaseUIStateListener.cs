/*
 * Relays the ConfirmPurchaseUI flag to every listener entity holding the matching unique listener
 * component. Whenever the flag is set or cleared, each listener receives the flag's current value
 * from the collected entity. A listener added while the context flag is set is told true at once.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmPurchaseUIUniqueStateListenerSystems : Systems
    {
        public ConfirmPurchaseUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyConfirmPurchaseUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallConfirmPurchaseUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifyConfirmPurchaseUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyConfirmPurchaseUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmPurchaseUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // A flag component carries no data and listeners are not indexed by target, so no Id
            // is needed and all collected entities are processed.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // A flag needs no Changed/Removed branch: one callback carries the current value,
                // true after the flag was set and false after it was cleared, read when Execute
                // runs.
                var listeners = uiContext.GetGroup(UIMatcher.ConfirmPurchaseUIUniqueStateListener).GetEntities();
                foreach (var listenerEntity in listeners)
                {
                    if (listenerEntity.hasConfirmPurchaseUIUniqueStateListener)
                        listenerEntity.confirmPurchaseUIUniqueStateListener.listener.IsConfirmPurchaseUIChanged(entity.isConfirmPurchaseUI);
                }
            }
        }
    }

    public class CallConfirmPurchaseUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallConfirmPurchaseUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ConfirmPurchaseUIUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // A new listener is called only while the flag is set. When the flag is clear, no call
            // is made, so no false is pushed when a listener registers.
            if (!uIContext.isConfirmPurchaseUI)
                return;
            
            listener.confirmPurchaseUIUniqueStateListener.listener.IsConfirmPurchaseUIChanged(true);
        }
    }
}
