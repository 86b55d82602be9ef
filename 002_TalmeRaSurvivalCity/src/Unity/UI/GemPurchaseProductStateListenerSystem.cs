/*
 * Forwards the gemAmount held in GemPurchaseProduct on meta entities to the UI listeners
 * registered under that entity's id. One reactive system fires when the component is added to or
 * removed from an entity with an id, and calls each matching listener with the amount or a removal
 * notice. A second system subscribes to the UI listener group, so each newly added listener gets
 * the target's current amount at once. The pair is packaged as one Systems group, with the
 * notifier first.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GemPurchaseProductStateListenerSystems : Systems
    {
        public GemPurchaseProductStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
        {
            Add(new NotifyGemPurchaseProductStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallGemPurchaseProductStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }

    public class NotifyGemPurchaseProductStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// The scratch list is reused across calls and cleared before every lookup, so one entity's
        /// results never carry over into the next.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyGemPurchaseProductStateListenerOnChangeSystem(MetaContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.GemPurchaseProduct.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity)
        {
            // Entities without an id cannot be looked up by id.value, so they are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The current state picks the call: an entity that now holds gemAmount 50 sends
                // GemPurchaseProductChanged(50), and one that lost the component sends
                // GemPurchaseProductRemoved.
                if (entity.hasGemPurchaseProduct)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGemPurchaseProductStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // An earlier callback in this loop may have taken this component off the
                        // listener entity, so it is checked again here.
                        if (listenerEntity.hasGemPurchaseProductStateListener)
                        {
                            listenerEntity.gemPurchaseProductStateListener.listener.GemPurchaseProductChanged(entity.gemPurchaseProduct.gemAmount);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGemPurchaseProductStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasGemPurchaseProductStateListener)
                        {
                            listenerEntity.gemPurchaseProductStateListener.listener.GemPurchaseProductRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallGemPurchaseProductStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private MetaContext metaContext;
        private IContext<UIEntity> uiContext2;

        public CallGemPurchaseProductStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
        {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Because the subscription starts here, only listeners added from now on are seeded;
            // any already in the group are not.
            listenerGroup = uiContext2.GetGroup(UIMatcher.GemPurchaseProductStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            // This needs a prior Initialize, because listenerGroup is assigned there.
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = metaContext.GetEntityWithId(listener.gemPurchaseProductStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.hasGemPurchaseProduct)
            {
                listener.gemPurchaseProductStateListener.listener.GemPurchaseProductChanged(targetEntity.gemPurchaseProduct.gemAmount);
            }
        }
    }
}
