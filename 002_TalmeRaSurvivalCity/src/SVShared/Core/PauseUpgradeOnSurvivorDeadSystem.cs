/*
 * Pauses a building's upgrade when its upgrading survivor dies or is destroyed, and frees the
 * building's survivor slot.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class PauseUpgradeOnSurvivorDeadSystem : ReactiveSystem<CoreEntity>
  {

    private CoreContext coreContext;

    public PauseUpgradeOnSurvivorDeadSystem(CoreContext coreContext) : base(coreContext)
    {
      this.coreContext = coreContext;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Survivor,
        CoreMatcher.SurvivorIsUpgrading).AnyOf(CoreMatcher.Dead, CoreMatcher.Destroy));
    }

    protected override bool Filter(CoreEntity entity)
    {
      // An upgrading survivor passes this filter when it is dead or destroyed.
      return entity.hasSurvivor && entity.hasSurvivorIsUpgrading && (entity.isDead || entity.isDestroy);
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach(var entity in entities)
      {
        // The building id comes from the SurvivorIsUpgrading component. A building that is already
        // gone returns null and is skipped.
        var upgradingBuilding = coreContext.GetEntityWithId(entity.survivorIsUpgrading.buildingEntityId);

        if(upgradingBuilding != null)
        {
          // Removing AssignedSurvivor lets a new assignment re-trigger the flagging system. The
          // pause keeps the upgrade out of the finish check until a living survivor starts
          // upgrading it again.
          upgradingBuilding.RemoveAssignedSurvivor();
          upgradingBuilding.isUpgradePaused = true;
        }
      }
    }
  }
}
