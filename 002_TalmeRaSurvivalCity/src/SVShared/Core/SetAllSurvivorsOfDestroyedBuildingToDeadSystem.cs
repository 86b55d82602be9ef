/*
 * Kills every survivor stationed in a building that has just died. For each dead building, it goes
 * through the entities marked as part of that building. For each survivor spot among them, it
 * finds the survivor stationed there by the spot's id and sets it Dead. Setting Dead on a survivor
 * is itself collected by the other Dead-triggered systems, such as the despawn flagging.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetAllSurvivorsOfDestroyedBuildingToDeadSystem : ReactiveSystem<CoreEntity>
    {
        CoreContext context;

        public SetAllSurvivorsOfDestroyedBuildingToDeadSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasBuilding && entity.isDead;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // This returns every entity linked to the building id, not only spots, so entities
                // without SurvivorSpot are skipped below.
                var spotsOfBuilding = context.GetEntitiesWithPartOfBuilding(entity.building.buildingId);
                foreach (var spot in spotsOfBuilding)
                {
                    if (spot.hasSurvivorSpot)
                    {
                        var survivorAtSpot = context.GetEntityWithStationedInSurvivorSpot(spot.id.value);
                        // Empty spots have no stationed survivor, so the lookup returns null and
                        // they are skipped.
                        if (survivorAtSpot != null)
                        {
                            survivorAtSpot.isDead = true;
                        }
                    }
                }
            }
        }
    }
}
