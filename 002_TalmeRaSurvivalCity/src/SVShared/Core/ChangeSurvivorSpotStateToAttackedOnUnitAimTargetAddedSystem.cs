/*
 * Marks a survivor spot as Attacked when a unit that gains an aim target is also targeting that
 * spot. The collector fires on entities that hold both AimTarget and Unit. The filter also
 * requires a Target component, and Execute looks up that component's entityId by Id to find the
 * attacked entity.
 */
using Entitas;
using System.Collections.Generic;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeSurvivorSpotStateToAttackedOnUnitAimTargetAddedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;

        public ChangeSurvivorSpotStateToAttackedOnUnitAimTargetAddedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.AllOf(CoreMatcher.AimTarget, CoreMatcher.Unit)
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isUnit && entity.hasAimTarget && entity.hasTarget;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // The attacked entity comes from Target, not from AimTarget; AimTarget only acts
                // as the trigger.
                var attackedEntity = coreContext.GetEntityWithId(e.target.entityId);

                if (attackedEntity == null || !attackedEntity.hasSurvivorSpot)
                {
                    continue;
                }

                // Skipping spots that are already Attacked avoids a Replace that would fire change
                // events again for systems watching spot state.
                if (attackedEntity.survivorSpotState.value == SurvivorSpotStates.Attacked)
                {
                    continue;
                }

                attackedEntity.ReplaceSurvivorSpotState(SurvivorSpotStates.Attacked);
            }
        }
    }
}
