/*
 * Resumes a paused upgrade when a living survivor starts upgrading the building, the counterpart
 * of the pause on death.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class UnpauseUpgradeOnSurvivorIsUpgradingSystem : ReactiveSystem<CoreEntity>
  {
    private CoreContext coreContext;

    public UnpauseUpgradeOnSurvivorIsUpgradingSystem(CoreContext coreContext) : base(coreContext)
    {
      this.coreContext = coreContext;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Survivor,
        CoreMatcher.SurvivorIsUpgrading).NoneOf(CoreMatcher.Dead));
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Dead survivors are excluded both in the trigger and here, so a survivor flagged dead
      // before execution does not resume the upgrade.
      return entity.hasSurvivor && entity.hasSurvivorIsUpgrading && !entity.isDead;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var entity in entities)
      {
        var upgradingBuilding = coreContext.GetEntityWithId(entity.survivorIsUpgrading.buildingEntityId);
        
        // A missing building, or one that is not paused, is left as is.
        if (upgradingBuilding != null && upgradingBuilding.isUpgradePaused)
        {
          upgradingBuilding.isUpgradePaused = false;
        }
      }
    }
  }
}
