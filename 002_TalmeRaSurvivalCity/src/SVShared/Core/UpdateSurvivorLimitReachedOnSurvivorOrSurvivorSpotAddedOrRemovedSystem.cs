/*
 * Recomputes the context-wide SurvivorLimitReached flag whenever any entity gains or loses a
 * Survivor or SurvivorSpot component. The collected entities only signal a change, and
 * ISurvivorLimitService evaluates the whole context, so one call per frame covers any number of
 * changes.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateSurvivorLimitReachedOnSurvivorOrSurvivorSpotAddedOrRemovedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        private ISurvivorLimitService survivorLimitService;

        public UpdateSurvivorLimitReachedOnSurvivorOrSurvivorSpotAddedOrRemovedSystem(
            CoreContext coreContext, ISurvivorLimitService survivorLimitService) : base(coreContext)
        {
            this.coreContext = coreContext;

            this.survivorLimitService = survivorLimitService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AnyOf(
                    CoreMatcher.Survivor,
                    CoreMatcher.SurvivorSpot
                ).AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Every collected entity passes, including entities that lost the component, because
            // removals must trigger the recomputation as well.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            coreContext.isSurvivorLimitReached = survivorLimitService.IsSurvivorLimitReached(coreContext);
        }
    }
}
