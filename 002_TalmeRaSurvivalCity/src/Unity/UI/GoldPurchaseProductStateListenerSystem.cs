/*
 * Forwards the goldAmount in GoldPurchaseProduct on meta entities to the UI listeners registered
 * for that entity's id. A reactive system handles the component being added or removed on entities
 * with an id, and calls each matching listener with the amount or a removal notice. An initializer
 * subscribes to the UI listener group so that each listener joining later is seeded with the
 * target's current amount. Both are combined in one Systems group, with the notifier added first.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GoldPurchaseProductStateListenerSystems : Systems
    {
        public GoldPurchaseProductStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
        {
            Add(new NotifyGoldPurchaseProductStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallGoldPurchaseProductStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }

    public class NotifyGoldPurchaseProductStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// The list is reused and cleared before each lookup; the loop walks this copy of the
        /// lookup result.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyGoldPurchaseProductStateListenerOnChangeSystem(MetaContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.GoldPurchaseProduct.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity)
        {
            // The listener lookup is keyed by id.value, so entities without an id are dropped.
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Presence at execute time decides the call: an entity now holding goldAmount 200
                // sends GoldPurchaseProductChanged(200), and one that lost the component sends
                // GoldPurchaseProductRemoved.
                if (entity.hasGoldPurchaseProduct)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGoldPurchaseProductStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // The component is checked again per entity, because a previous callback
                        // in this loop may have removed it from this listener.
                        if (listenerEntity.hasGoldPurchaseProductStateListener)
                        {
                            listenerEntity.goldPurchaseProductStateListener.listener.GoldPurchaseProductChanged(entity.goldPurchaseProduct.goldAmount);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGoldPurchaseProductStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasGoldPurchaseProductStateListener)
                        {
                            listenerEntity.goldPurchaseProductStateListener.listener.GoldPurchaseProductRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallGoldPurchaseProductStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private MetaContext metaContext;
        private IContext<UIEntity> uiContext2;

        public CallGoldPurchaseProductStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
        {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Listeners already in the group when this runs get no seeding call; only later
            // additions trigger Execute.
            listenerGroup = uiContext2.GetGroup(UIMatcher.GoldPurchaseProductStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // The target is found through the listener's targetEntityId; if no such entity exists,
            // or it has no GoldPurchaseProduct, no call is made.
            var targetEntity = metaContext.GetEntityWithId(listener.goldPurchaseProductStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.hasGoldPurchaseProduct)
            {
                listener.goldPurchaseProductStateListener.listener.GoldPurchaseProductChanged(targetEntity.goldPurchaseProduct.goldAmount);
            }
        }
    }
}
