/*
 * Tells every UI entity in the GemPurchaseProduct event listener group that the set of meta
 * entities carrying GemPurchaseProduct has changed. An add or a removal on any meta entity
 * triggers one pass, and the changed entities themselves are not passed on.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GemPurchaseProductEventListenerSystem : ReactiveSystem<MetaEntity>
    {
        IGroup<UIEntity> listenersGroup;
        ICollection<MetaEntityId> targets;

        public GemPurchaseProductEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext)
        {
            listenersGroup = uiContext.GetGroup(UIMatcher.GemPurchaseProductEventListener);
            IGroup<MetaEntity> targetGroup = metaContext.GetGroup(MetaMatcher.GemPurchaseProduct);
            // This collection is built once from the group and the context, and the same object is
            // handed to every listener on every pass.
            targets = new MetaEntityIdGroupWrapper(targetGroup, metaContext);
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            return context.CreateCollector(MetaMatcher.GemPurchaseProduct.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity)
        {
            return true;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            UIEntity[] listeners = listenersGroup.GetEntities();
            foreach (UIEntity entity in listeners)
            {
                entity.gemPurchaseProductEventListener.listener.GemPurchaseProductAddedOrRemoved(targets);
            }
        }
    }
}
