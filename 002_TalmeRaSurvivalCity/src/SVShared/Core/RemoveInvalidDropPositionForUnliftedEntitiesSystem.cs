/*
 * Clears the invalid drop position flag once a building is no longer lifted, so a dropped building
 * does not keep the mark it had while carried.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class RemoveInvalidDropPositionForUnliftedEntitiesSystem : ReactiveSystem<CoreEntity>
  {
    public RemoveInvalidDropPositionForUnliftedEntitiesSystem(CoreContext coreContext) : base(coreContext)
    {
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.Lifted.Removed());
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Only entities that are still flagged and have not been lifted again need clearing.
      return entity.isAtInvalidDropPosition && !entity.isLifted;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var entity in entities)
      {
        entity.isAtInvalidDropPosition = false;
      }
    }
  }
}
