/*
 * At day start, makes every entity flagged DayGridMovable movable on the grid, so buildings
 * configured as movable can be moved during the day.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class MakeDayGridMovableComponentsGridMovableOnDayStartSystem : ReactiveSystem<CoreEntity>
  {
    private IGroup<CoreEntity> dayGridMovableEntities;

    public MakeDayGridMovableComponentsGridMovableOnDayStartSystem(CoreContext coreContext) : base(coreContext)
    {
      dayGridMovableEntities = coreContext.GetGroup(CoreMatcher.DayGridMovable);
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.Day);
    }

    protected override bool Filter(CoreEntity entity)
    {
      // The trigger fires when Day is added. Rechecking skips entities whose Day was removed again
      // before execution.
      return entity.isDay;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      var dayGridMovableComponents = dayGridMovableEntities.GetEntities();

      foreach(var component in dayGridMovableComponents)
      {
        component.isGridMovable = true;
      }
    }
  }
}
