/*
 * Takes consumables off sale during the tutorial. Any core entity holding both Consumable and
 * Purchasable has its Purchasable flag cleared, and a TutorialLockConsumablePurchasable entity
 * records its id in the tutorial context.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class ConsumablesAreNotPurchaseableSystem : ReactiveSystem<CoreEntity>
    {
        readonly TutorialContext tutorialContext;

        public ConsumablesAreNotPurchaseableSystem(
            CoreContext coreContext,
            TutorialContext tutorialContext
        ) : base(coreContext)
        {
            this.tutorialContext = tutorialContext;
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // AllOf means the entity must have both components at the moment either one is added.
            return context.CreateCollector(CoreMatcher.AllOf(
                CoreMatcher.Consumable,
                CoreMatcher.Purchasable
                ));
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasConsumable && entity.isPurchasable;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach(var entity in entities)
            {
                entity.isPurchasable = false;
                // Clearing the flag removes Purchasable, so the entity is collected again only if
                // it is made purchasable once more. That adds another lock record with the same
                // id.
                tutorialContext.CreateEntity().AddTutorialLockConsumablePurchasable(entity.id.value);
            }
        }
    }
}
