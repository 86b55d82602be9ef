/*
 * Notifies all UI entities in the GoldPurchaseProduct event listener group whenever any meta
 * entity gains or loses GoldPurchaseProduct. Filter accepts every entity, and Execute ignores
 * which entities changed, sending each listener the same id collection built once in the
 * constructor.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GoldPurchaseProductEventListenerSystem : ReactiveSystem<MetaEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<MetaEntityId> targets;

        public GoldPurchaseProductEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.GoldPurchaseProductEventListener);
            IGroup<MetaEntity> targetGroup = metaContext.GetGroup(MetaMatcher.GoldPurchaseProduct);
            targets = new MetaEntityIdGroupWrapper(targetGroup, metaContext);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.GoldPurchaseProduct.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity)
        {
            return true;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            // GetEntities returns an array, and the loop walks that array rather than the group
            // itself.
            UIEntity[] listeners = listenersGroup.GetEntities();
            foreach (UIEntity entity in listeners)
            {
                entity.goldPurchaseProductEventListener.listener.GoldPurchaseProductAddedOrRemoved(targets);
            }
        }
    }
}
