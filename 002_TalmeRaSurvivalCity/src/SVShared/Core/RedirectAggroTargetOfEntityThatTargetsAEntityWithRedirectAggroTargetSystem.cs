/*
 * When an entity's aggro target is added or replaced, moves it to the redirect target of the
 * entity it points at.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class RedirectAggroTargetOfEntityThatTargetsAEntityWithRedirectAggroTargetSystem : ReactiveSystem<CoreEntity>
  {
    private CoreContext context;

    public RedirectAggroTargetOfEntityThatTargetsAEntityWithRedirectAggroTargetSystem(CoreContext coreContext) : base(coreContext)
    {
      this.context = coreContext;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AggroTarget);
    }

    protected override bool Filter(CoreEntity entity)
    {
      return entity.hasAggroTarget;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var entity in entities)
      {
        var aggroTarget = context.GetEntityWithId(entity.aggroTarget.entityId);

        // For example, an attacker aiming at entity 12 whose redirect is spot 40 ends up aiming at
        // 40. A missing or non-redirecting target is left unchanged.
        if (aggroTarget != null && aggroTarget.hasRedirectAggroTarget)
        {
          entity.ReplaceAggroTarget(aggroTarget.redirectAggroTarget.newTarget);
        }
      }
    }
  }
}
