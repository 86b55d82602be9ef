/*
 * When an entity is flagged for destruction, removes the aggro target from every entity aiming at
 * it.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class StopAggroTargetingDestroyedEntitiesSystem : ReactiveSystem<CoreEntity>
  {
    private CoreContext context;

    public StopAggroTargetingDestroyedEntitiesSystem(CoreContext coreContext) : base(coreContext)
    {
      this.context = coreContext;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.Destroy);
    }

    protected override bool Filter(CoreEntity entity)
    {
      return entity.isDestroy;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var entity in entities)
      {
        // The lookup result is copied into a HashSet first, so removing AggroTarget during the
        // loop does not alter the collection being iterated.
        var aggroEntities = new HashSet<CoreEntity>(context.GetEntitiesWithAggroTarget(entity.id.value));
        foreach (var aggroEntity in aggroEntities)
        {
          aggroEntity.RemoveAggroTarget();
        }
      }
    }
  }
}
