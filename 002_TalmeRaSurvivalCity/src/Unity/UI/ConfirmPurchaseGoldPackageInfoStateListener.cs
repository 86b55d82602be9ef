/*
 * Forwards changes of the ConfirmPurchaseGoldPackageInfos component on a UI entity to the listener
 * objects registered under that entity's id. The reactive system collects targets whose component
 * was added or removed. It finds listener entities by the target's id and calls Changed with
 * templateId, amount, costs, visualisationId and titleId, or calls Removed. The initialize system
 * handles the other direction: when a listener entity gains its listener component, it reads the
 * target's current infos and reports them at once. Targets are read from one context and listeners
 * from the other.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyConfirmPurchaseGoldPackageInfosStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;
        private List<UIEntity> listeners = new List<UIEntity>();

        /// <summary>
        /// targetContext is the context whose component changes are collected. uiContext2 is the
        /// context searched for listener entities by target id.
        /// </summary>
        public NotifyConfirmPurchaseGoldPackageInfosStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ConfirmPurchaseGoldPackageInfos.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute (List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The branch follows the component's state when Execute runs, not which event
                // queued the entity. An entity whose infos were removed and then re-added before
                // Execute gets a Changed call, not a Removed call.
                if (entity.hasConfirmPurchaseGoldPackageInfos)
                {
                    listeners.Clear();
                    // The indexed listeners are copied into the reused list before any callback
                    // runs, so a callback that changes listener components does not alter the
                    // collection being walked. The has-check below then skips entities that lost
                    // their listener component in the meantime.
                    listeners.AddRange(uiContext.GetEntitiesWithConfirmPurchaseGoldPackageInfosStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasConfirmPurchaseGoldPackageInfosStateListener)
                            listenerEntity.confirmPurchaseGoldPackageInfosStateListener.listener.ConfirmPurchaseGoldPackageInfosChanged(entity.confirmPurchaseGoldPackageInfos.templateId, entity.confirmPurchaseGoldPackageInfos.amount, entity.confirmPurchaseGoldPackageInfos.costs, entity.confirmPurchaseGoldPackageInfos.visualisationId, entity.confirmPurchaseGoldPackageInfos.titleId);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithConfirmPurchaseGoldPackageInfosStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasConfirmPurchaseGoldPackageInfosStateListener)
                            listenerEntity.confirmPurchaseGoldPackageInfosStateListener.listener.ConfirmPurchaseGoldPackageInfosRemoved();
                    }
                }
            }
        }
    }

    public class CallConfirmPurchaseGoldPackageInfosStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallConfirmPurchaseGoldPackageInfosStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ConfirmPurchaseGoldPackageInfosStateListener);
            // Only listener entities added after this subscription get the initial push; entities
            // already in the group when Initialize runs are not called. Calling TearDown before
            // Initialize throws, because listenerGroup is still null.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = uIContext.GetEntityWithId(listener.confirmPurchaseGoldPackageInfosStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.hasConfirmPurchaseGoldPackageInfos)
            {
                listener.confirmPurchaseGoldPackageInfosStateListener.listener.ConfirmPurchaseGoldPackageInfosChanged(targetEntity.confirmPurchaseGoldPackageInfos.templateId, targetEntity.confirmPurchaseGoldPackageInfos.amount, targetEntity.confirmPurchaseGoldPackageInfos.costs, targetEntity.confirmPurchaseGoldPackageInfos.visualisationId, targetEntity.confirmPurchaseGoldPackageInfos.titleId);
            }
        }
    }
}
