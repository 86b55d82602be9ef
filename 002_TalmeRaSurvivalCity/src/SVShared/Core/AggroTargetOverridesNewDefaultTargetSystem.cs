/*
 * When an entity has both an aggro target and a pathfinding target and they differ, points
 * pathfinding at the aggro target, unless the current pathfinding target stands in for it.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class AggroTargetOverridesNewDefaultTargetSystem : ReactiveSystem<CoreEntity>
  {
    private CoreContext context;

    public AggroTargetOverridesNewDefaultTargetSystem(CoreContext coreContext) : base(coreContext)
    {
      this.context = coreContext;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.AggroTarget, CoreMatcher.PathfindingTarget));
    }

    protected override bool Filter(CoreEntity entity)
    {
      return entity.hasPathfindingTarget && entity.hasAggroTarget;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var entity in entities)
      {
        if(entity.aggroTarget.entityId != entity.pathfindingTarget.target)
        {
          var pathfindingTarget = context.GetEntityWithId(entity.pathfindingTarget.target);

          // A missing pathfinding entity keeps the old target. One whose aimTargetableByUnits aims
          // at the aggro id also keeps it: with aggro 7 and pathfinding 3, where entity 3 aims at
          // 7, pathfinding stays on 3.
          if(pathfindingTarget != null && (!pathfindingTarget.hasAimTargetableByUnits
            || pathfindingTarget.aimTargetableByUnits.aimTarget != entity.aggroTarget.entityId))
          {
            entity.ReplacePathfindingTarget(entity.aggroTarget.entityId);
          }
        }
      }
    }
  }
}
