/*
 * When a building being gathered gets an assigned survivor, links the survivor back to that
 * building and sets its status to Gathering. The pause and unpause gather systems read the
 * back-link later to find the building again.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FlagSurvivorAsGathererOnBuildingBeingGatheredSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public FlagSurvivorAsGathererOnBuildingBeingGatheredSystem(CoreContext coreContext)
            : base(coreContext)
        {
            this.context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AssignedSurvivor);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Assignment alone is not enough; the building must already be gathered.
            return entity.hasAssignedSurvivor && entity.hasBeingGathered;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Precondition: a survivor entity must exist for this id, since the result is used
                // without a check.
                var survivor = context.GetEntityWithSurvivor(entity.assignedSurvivor.survivorId);
                // Stores the building's entity id, which the dead-survivor pause system and the
                // unpause system resolve later.
                survivor.AddSurvivorIsGathering(entity.id.value);
                survivor.ReplaceSurvivorStatus(SurvivorStatusType.Gathering);
            }
        }
    }
}
