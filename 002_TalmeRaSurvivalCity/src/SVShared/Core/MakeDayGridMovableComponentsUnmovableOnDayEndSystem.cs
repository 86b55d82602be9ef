/*
 * When the day ends, makes every DayGridMovable entity unmovable, undoing the day-start system.
 * DayGridMovable itself stays, so the next day start can restore movability.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class MakeDayGridMovableComponentsUnmovableOnDayEndSystem : ReactiveSystem<CoreEntity>
  {
    private IGroup<CoreEntity> dayGridMovableEntities;

    public MakeDayGridMovableComponentsUnmovableOnDayEndSystem(CoreContext coreContext) : base(coreContext)
    {
      dayGridMovableEntities = coreContext.GetGroup(CoreMatcher.DayGridMovable);
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.Day.Removed());
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Day may have been added again before execution, in which case nothing is locked.
      return !entity.isDay;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      var dayGridMovableComponents = dayGridMovableEntities.GetEntities();

      foreach (var component in dayGridMovableComponents)
      {
        component.isGridMovable = false;
      }
    }
  }
}
