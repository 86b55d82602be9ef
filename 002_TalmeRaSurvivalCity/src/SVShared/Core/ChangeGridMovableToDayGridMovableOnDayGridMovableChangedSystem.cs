/*
 * While it is day, mirrors any added or removed DayGridMovable flag onto GridMovable at once.
 * Outside the day the change waits for the day-start system, which makes every entity still
 * flagged movable.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class ChangeGridMovableToDayGridMovableOnDayGridMovableChangedSystem : ReactiveSystem<CoreEntity>
  {
    private CoreContext coreContext;

    public ChangeGridMovableToDayGridMovableOnDayGridMovableChangedSystem(CoreContext coreContext) : base(coreContext)
    {
      this.coreContext = coreContext;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.DayGridMovable.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Reads the context-wide Day flag, not the entity's.
      return coreContext.isDay;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var entity in entities)
      {
        entity.isGridMovable = entity.isDayGridMovable;
      }
    }
  }
}
