/*
 * Mirrors InAppPurchaseProductShopData from meta entities onto the UI listeners that target each
 * entity's id, passing templateId, virtualGoodId, titleId and visualizationId as four arguments. A
 * reactive notifier handles add and remove of that component on entities with an id. An
 * initializer hooks the UI listener group, so a listener joining later receives the target's
 * current four values. Both systems are grouped, with the notifier first.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class InAppPurchaseProductShopDataStateListenerSystems : Systems
    {
        public InAppPurchaseProductShopDataStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
        {
            Add(new NotifyInAppPurchaseProductShopDataStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallInAppPurchaseProductShopDataStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }

    public class NotifyInAppPurchaseProductShopDataStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// The scratch list is cleared before every lookup and refilled; the loop iterates this
        /// copy.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyInAppPurchaseProductShopDataStateListenerOnChangeSystem(MetaContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            // Entities are collected on both gain and loss of the component, so one Execute may
            // see a mix of both cases.
            return context.CreateCollector(MetaMatcher.InAppPurchaseProductShopData.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity)
        {
            // An entity without an id has no key for the listener lookup and is skipped.
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                // All four values are read from the entity when Execute runs, so listeners get the
                // component's state at that moment; entities that lost the component get
                // InAppPurchaseProductShopDataRemoved with no arguments.
                if (entity.hasInAppPurchaseProductShopData)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithInAppPurchaseProductShopDataStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // This skips listener entities whose component an earlier callback in this
                        // loop removed.
                        if (listenerEntity.hasInAppPurchaseProductShopDataStateListener)
                        {
                            listenerEntity.inAppPurchaseProductShopDataStateListener.listener.InAppPurchaseProductShopDataChanged(entity.inAppPurchaseProductShopData.templateId, entity.inAppPurchaseProductShopData.virtualGoodId, entity.inAppPurchaseProductShopData.titleId, entity.inAppPurchaseProductShopData.visualizationId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithInAppPurchaseProductShopDataStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasInAppPurchaseProductShopDataStateListener)
                        {
                            listenerEntity.inAppPurchaseProductShopDataStateListener.listener.InAppPurchaseProductShopDataRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallInAppPurchaseProductShopDataStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private MetaContext metaContext;
        private IContext<UIEntity> uiContext2;

        public CallInAppPurchaseProductShopDataStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
        {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Only entities added to the group after this subscription are seeded; existing
            // members are not.
            listenerGroup = uiContext2.GetGroup(UIMatcher.InAppPurchaseProductShopDataStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            // This must come after Initialize, which assigns listenerGroup.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = metaContext.GetEntityWithId(listener.inAppPurchaseProductShopDataStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.hasInAppPurchaseProductShopData)
            {
                listener.inAppPurchaseProductShopDataStateListener.listener.InAppPurchaseProductShopDataChanged(targetEntity.inAppPurchaseProductShopData.templateId, targetEntity.inAppPurchaseProductShopData.virtualGoodId, targetEntity.inAppPurchaseProductShopData.titleId, targetEntity.inAppPurchaseProductShopData.visualizationId);
            }
        }
    }
}
