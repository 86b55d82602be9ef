/*
 * Keeps a UI-wide flag that says whether any equipped consumable has run out and can be bought.
 * The flag is recomputed from scratch whenever an entity enters or leaves the set of equipped,
 * counted, purchasable consumables.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateAnyConsumablePurchasableSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uIContext;

        private readonly IGroup<CoreEntity> consumableGroup;

        public UpdateAnyConsumablePurchasableSystem(CoreContext coreContext, UIContext uIContext) : base(coreContext)
        {
            this.uIContext = uIContext;

            // This group leaves out Purchasable, so the scan also sees equipped consumables that
            // are not for sale and checks the flag per entity.
            consumableGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Consumable, CoreMatcher.ConsumableEquippedInSlot, CoreMatcher.ConsumableAmount));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Consumable, CoreMatcher.ConsumableAmount, CoreMatcher.ConsumableEquippedInSlot, CoreMatcher.Purchasable).AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Accepts every entity, because removed entities no longer match yet must still
            // trigger a rescan.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var consumableEntity in consumableGroup.GetEntities())
            {
                // Example: with amounts 3 and 0, where the empty one is purchasable, the flag is
                // set true and the scan stops. If nothing qualifies, including an empty group,
                // control falls through to false.
                if (consumableEntity.consumableAmount.value == 0 && consumableEntity.isPurchasable)
                {
                    uIContext.isAnyConsumableEmptyAndPurchasable = true;
                    return;
                }
            }

            uIContext.isAnyConsumableEmptyAndPurchasable = false;
        }
    }
}
