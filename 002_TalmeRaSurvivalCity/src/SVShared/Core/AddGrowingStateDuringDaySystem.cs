/*
 * Starts a growth timer on entities whose ToGrowingState flag gets added. The entity must be
 * flagged and the core context must hold a game time. It then gets a GrowingState running from the
 * current game time to that time plus the harvest delay stored in its building template's balance
 * values. The flag is then cleared.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddGrowingStateDuringDaySystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        MetaContext metaContext;

        public AddGrowingStateDuringDaySystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.ToGrowingState
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isToGrowingState && coreContext.hasGameTime;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Precondition: balance values must exist for this template id, because the result
                // is dereferenced without a check.
                var metaEntity = metaContext.GetEntityWithBuildingBalanceValues(entity.buildingTemplate.templateId);
                entity.AddGrowingState(coreContext.gameTime.value, coreContext.gameTime.value + new GameTime(metaEntity.buildingBalanceValues.value.meta.isHarvestableAfterSeconds));
                // Clearing the flag takes the entity out of the Building + ToGrowingState group
                // used by the day-start system, so that system won't start it again.
                entity.isToGrowingState = false;
            }
        }
    }
}
