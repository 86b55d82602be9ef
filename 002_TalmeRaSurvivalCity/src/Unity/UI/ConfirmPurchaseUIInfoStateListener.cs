/*
 * Keeps listeners of the unique ConfirmPurchaseUIInfo component in step with it. No target id is
 * involved: every listener entity is told of any add or removal, receiving itemType or a Removed
 * call. When a listener arrives, the initialize system reads the context's single info entity and
 * reports its itemType, or does nothing when no such entity exists.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class ConfirmPurchaseUIInfoUniqueStateListenerSystems : Systems
    {
        public ConfirmPurchaseUIInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyConfirmPurchaseUIInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallConfirmPurchaseUIInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    public class NotifyConfirmPurchaseUIInfoUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyConfirmPurchaseUIInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmPurchaseUIInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Every collected entity passes: the unique component needs no Id, because listeners
            // are not indexed by target.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.hasConfirmPurchaseUIInfo)
                {
                    // The listener group is fetched for each collected entity, so with several
                    // entities in one batch each listener is called once per entity.
                    var listeners = uiContext.GetGroup(UIMatcher.ConfirmPurchaseUIInfoUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasConfirmPurchaseUIInfoUniqueStateListener)
                            listenerEntity.confirmPurchaseUIInfoUniqueStateListener.listener.ConfirmPurchaseUIInfoChanged(entity.confirmPurchaseUIInfo.itemType);
                    }
                }
                else
                {
                    var listeners = uiContext.GetGroup(UIMatcher.ConfirmPurchaseUIInfoUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasConfirmPurchaseUIInfoUniqueStateListener)
                            listenerEntity.confirmPurchaseUIInfoUniqueStateListener.listener.ConfirmPurchaseUIInfoRemoved();
                    }
                }
            }
        }
    }

    public class CallConfirmPurchaseUIInfoUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallConfirmPurchaseUIInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ConfirmPurchaseUIInfoUniqueStateListener);
            // Listener entities present before Initialize get no push here, since the added event
            // fires only for later additions.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // confirmPurchaseUIInfoEntity is the context's holder of the component, or null when
            // there is none. In that case a new listener receives no initial call, not even
            // Removed.
            var infoEntity = uIContext.confirmPurchaseUIInfoEntity;
            if (infoEntity == null)
                return;

            listener.confirmPurchaseUIInfoUniqueStateListener.listener.ConfirmPurchaseUIInfoChanged(infoEntity.confirmPurchaseUIInfo.itemType);
        }
    }
}
