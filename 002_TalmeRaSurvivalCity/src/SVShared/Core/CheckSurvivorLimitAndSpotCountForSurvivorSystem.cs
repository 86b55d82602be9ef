/*
 * Issues a SurvivorLimitExceededCommand for each newly added survivor that pushes the survivor
 * count past either the number of survivor spots or the context's survivorMaxCount.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CheckSurvivorLimitAndSpotCountForSurvivorSystem : ReactiveSystem<CoreEntity>
    {
        CommandContext commandContext;
        CoreContext coreContext;

        IGroup<CoreEntity> survivorGroup;
        IGroup<CoreEntity> survivorSpotGroup;

        public CheckSurvivorLimitAndSpotCountForSurvivorSystem(CoreContext coreContext, CommandContext commandContext, MetaContext metaContext)
            : base(coreContext)
        {
            this.commandContext = commandContext;
            this.coreContext = coreContext;

            survivorGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor).NoneOf(CoreMatcher.Destroy));

            survivorSpotGroup = coreContext.GetGroup(CoreMatcher.SurvivorSpot);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Survivor);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivor;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var availableSpotCount = survivorSpotGroup.count;
            // The count starts from the survivors present before this batch, and the new survivors
            // are then added one by one, so only those beyond the limit are reported. Example:
            // with 5 spots, a maximum of 6, and 6 survivors in the group of which 2 are new, the
            // count starts at 4. The first new survivor makes it 5 and passes. The second makes it
            // 6 and exceeds the 5 spots.
            var currentSurvivorCount = survivorGroup.count - entities.Count;

            foreach (var entity in entities)
            {
                currentSurvivorCount++;

                if (currentSurvivorCount > availableSpotCount
                    || currentSurvivorCount > coreContext.survivorMaxCount.value)
                {
                    commandContext.CreateEntity().AddSurvivorLimitExceededCommand(entity.survivor.survivorId);
                }
            }
        }
    }
}
