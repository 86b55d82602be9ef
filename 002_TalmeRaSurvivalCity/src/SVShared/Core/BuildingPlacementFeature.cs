/*
 * Groups the building placement systems. Lifted buildings get their drop position checked, and the
 * mark is cleared on drop. Grid movability follows the day: on at day start, off at day end, and
 * copied from DayGridMovable in between.
 */
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class BuildingPlacementFeature : Feature
  {
    public BuildingPlacementFeature(MetaContext metaContext, CoreContext coreContext, IGridSpaceService gridSpaceService)
    {
      Add(new CheckLiftedAndMovedBuildingsDropPositionSystem(metaContext, coreContext, gridSpaceService));
      Add(new RemoveInvalidDropPositionForUnliftedEntitiesSystem(coreContext));
      Add(new MakeDayGridMovableComponentsGridMovableOnDayStartSystem(coreContext));
      Add(new MakeDayGridMovableComponentsUnmovableOnDayEndSystem(coreContext));
      Add(new ChangeGridMovableToDayGridMovableOnDayGridMovableChangedSystem(coreContext));
    }
  }
}
