/*
 * Gives an entity that gains an aggro target but has no pathfinding target a pathfinding target
 * pointing at the same entity id.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class AggroTargetAddsDefaultTargetSystem : ReactiveSystem<CoreEntity>
  {
    public AggroTargetAddsDefaultTargetSystem(CoreContext coreContext) : base(coreContext)
    {
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.AggroTarget).NoneOf(CoreMatcher.PathfindingTarget));
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Checked again at execute time because an earlier system may have added a pathfinding
      // target meanwhile, and AddPathfindingTarget needs it absent.
      return entity.hasAggroTarget && !entity.hasPathfindingTarget;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var entity in entities)
      {
        entity.AddPathfindingTarget(entity.aggroTarget.entityId);
      }
    }
  }
}
