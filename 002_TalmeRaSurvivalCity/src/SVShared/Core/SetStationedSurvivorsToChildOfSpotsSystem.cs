/*
 * Whenever StationedInSurvivorSpot is added or replaced, makes the survivor a child of that spot
 * and places it at the spot's view offset.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetStationedSurvivorsToChildOfSpotsSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext context;

        public SetStationedSurvivorsToChildOfSpotsSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.StationedInSurvivorSpot);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasStationedInSurvivorSpot;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                var survivorSpotEntity = context.GetEntityWithId(e.stationedInSurvivorSpot.spotId);

                if (survivorSpotEntity == null)
                {
                    continue;
                }

                // ChildOf and Dependency both take the spot's id, and replacing them moves an
                // already parented survivor to the new spot.
                e.ReplaceChildOf(survivorSpotEntity.id.value);
                e.ReplaceDependency(survivorSpotEntity.id.value);

                // The entity must already have LocalTransform. Only Position is set, and Replace
                // raises the change for systems watching LocalTransform.
                var localTransform = e.localTransform.value;
                localTransform.Position = survivorSpotEntity.survivorSpot.viewOffset;
                e.ReplaceLocalTransform(localTransform);
            }
        }
    }
}
