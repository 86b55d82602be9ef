/*
 * Reacts when an entity gains the Day flag while game time is set. Every building still flagged
 * ToGrowingState then gets a GrowingState from now to now plus its template's harvest delay, and
 * loses the flag. The Day entities only trigger the pass; the work runs over a group built once in
 * the constructor.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AddGrowingStateOnDayStartSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext coreContext;

        MetaContext metaContext;

        /// <summary>
        /// Buildings still waiting to start growing; entities leave it as soon as ToGrowingState is
        /// cleared.
        /// </summary>
        IGroup<CoreEntity> group;

        public AddGrowingStateOnDayStartSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;

            group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Building, CoreMatcher.ToGrowingState));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Day
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isDay && coreContext.hasGameTime;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The triggering Day entities are ignored. GetEntities gives an array, so clearing
            // flags below, which shrinks the group, doesn't disturb this loop.
            var groupedEntities = group.GetEntities();
            foreach (var entity in groupedEntities)
            {
                var metaEntity = metaContext.GetEntityWithBuildingBalanceValues(entity.buildingTemplate.templateId);
                // A template without balance values gets no GrowingState.
                if(metaEntity != null)
                {
                    entity.AddGrowingState(coreContext.gameTime.value, coreContext.gameTime.value + new GameTime(metaEntity.buildingBalanceValues.value.meta.isHarvestableAfterSeconds));
                }
                // Runs even when no balance values were found, so such a building leaves the group
                // without a timer rather than being retried on the next day.
                entity.isToGrowingState = false;
            }
        }
    }
}
