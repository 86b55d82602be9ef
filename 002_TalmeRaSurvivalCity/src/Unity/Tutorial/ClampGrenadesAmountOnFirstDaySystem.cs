/*
 * Guarantees at least one grenade on the first day. When a grenade's amount is added or replaced
 * while the core context's date is day 0 and the amount is below 1, the amount is set to 1.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class ClampGrenadesAmountOnFirstDaySystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        
        public ClampGrenadesAmountOnFirstDaySystem(
            CoreContext coreContext
        ) : base(coreContext)
        {
            this.coreContext = coreContext;
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AllOf(
                CoreMatcher.Consumable,
                CoreMatcher.ConsumableAmount
                ));
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Date is a context-level component, read at check time. With no date set, nothing is
            // clamped, and from day 1 on, amounts of zero are kept.
            return entity.hasConsumable && entity.consumable.consumableType == ConsumableClass.Grenade && coreContext.hasDate && coreContext.date.day == 0 && entity.hasConsumableAmount && entity.consumableAmount.value < 1;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach(var entity in entities)
            {
                // Setting exactly 1 retriggers the collector, but Filter then rejects the entity
                // because 1 is not below 1.
                entity.ReplaceConsumableAmount(1);
            }
        }
    }
}
