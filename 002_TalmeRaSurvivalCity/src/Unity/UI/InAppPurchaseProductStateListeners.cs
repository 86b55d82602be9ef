/*
 * Sends the product id stored in InAppPurchaseProduct on meta entities to the UI listeners keyed
 * by that entity's id. A reactive notifier handles the component being added or removed on
 * entities with an id, and calls each matching listener with the id or a removal notice. An
 * initializer subscribes to the UI listener group so that each listener added later gets the
 * target's current product id immediately. The two run as one Systems group.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class InAppPurchaseProductStateListenerSystems : Systems
    {
        public InAppPurchaseProductStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
        {
            Add(new NotifyInAppPurchaseProductStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallInAppPurchaseProductStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }

    public class NotifyInAppPurchaseProductStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// The list is reused; it is cleared and refilled per entity, and the loop walks it.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyInAppPurchaseProductStateListenerOnChangeSystem(MetaContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.InAppPurchaseProduct.AddedOrRemoved());
        }

        /// <summary>
        /// Entities with no id are dropped; the lookup key is the entity's id component, not the
        /// product's own id field.
        /// </summary>
        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                // For an entity keyed 3 that now holds the component, listeners under 3 get
                // InAppPurchaseProductChanged with the component's id field; if it no longer holds
                // the component, they get InAppPurchaseProductRemoved.
                if (entity.hasInAppPurchaseProduct)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithInAppPurchaseProductStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // An earlier callback in the loop may have removed this component from the
                        // listener, so it is checked again.
                        if (listenerEntity.hasInAppPurchaseProductStateListener)
                        {
                            listenerEntity.inAppPurchaseProductStateListener.listener.InAppPurchaseProductChanged(entity.inAppPurchaseProduct.id);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithInAppPurchaseProductStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasInAppPurchaseProductStateListener)
                        {
                            listenerEntity.inAppPurchaseProductStateListener.listener.InAppPurchaseProductRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallInAppPurchaseProductStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private MetaContext metaContext;
        private IContext<UIEntity> uiContext2;

        public CallInAppPurchaseProductStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
        {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Only listeners entering the group after this subscription trigger Execute; earlier
            // ones are not seeded.
            listenerGroup = uiContext2.GetGroup(UIMatcher.InAppPurchaseProductStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // If no meta entity matches targetEntityId, or the match lacks InAppPurchaseProduct,
            // no call is made.
            var targetEntity = metaContext.GetEntityWithId(listener.inAppPurchaseProductStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.hasInAppPurchaseProduct)
            {
                listener.inAppPurchaseProductStateListener.listener.InAppPurchaseProductChanged(targetEntity.inAppPurchaseProduct.id);
            }
        }
    }
}
