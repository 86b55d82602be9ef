/*
 * Sets an entity's aggro redirect to the spot it is stationed in whenever StationedInSurvivorSpot
 * is added or replaced.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class UpdateRedirectAggroTargetOnStationedInSurvivorSpotAddedSystem : ReactiveSystem<CoreEntity>
  {
    public UpdateRedirectAggroTargetOnStationedInSurvivorSpotAddedSystem(CoreContext coreContext) : base(coreContext)
    {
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
      foreach (var entity in entities)
      {
        // Replace covers both a first stationing and a move to another spot, so the redirect
        // follows the latest spot id.
        entity.ReplaceRedirectAggroTarget(entity.stationedInSurvivorSpot.spotId);
      }
    }
  }
}
