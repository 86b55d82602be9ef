/*
 * Removes an entity's aggro redirect when it leaves its survivor spot, so new attackers target the
 * entity itself again.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class RemoveRedirectAggroTargerOnStationedInSurvivorSpotRemovedSystem : ReactiveSystem<CoreEntity>
  {
    public RemoveRedirectAggroTargerOnStationedInSurvivorSpotRemovedSystem(CoreContext coreContext) : base(coreContext)
    {
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.StationedInSurvivorSpot.Removed());
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Rechecked because the entity may have been stationed again, or may have had no redirect,
      // before execution. RemoveRedirectAggroTarget needs the component present.
      return entity.hasRedirectAggroTarget && !entity.hasStationedInSurvivorSpot;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var entity in entities)
      {
        entity.RemoveRedirectAggroTarget();
      }
    }
  }
}
