/*
 * Re-evaluates whether each running upgrade has finished whenever game time is added or replaced
 * on any entity.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class CheckUpgradesForTimeFinishedSystem : ReactiveSystem<CoreEntity>
  {
    private CoreContext context;
    private IGroup<CoreEntity> upgradeGroup;

    public CheckUpgradesForTimeFinishedSystem(CoreContext coreContext) : base(coreContext)
    {
      this.context = coreContext;
      this.upgradeGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Upgrade)
        .NoneOf(CoreMatcher.UpgradePaused));
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.GameTime);
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Any GameTime change qualifies, because the check below uses the context's game time, not
      // the triggering entity.
      return true;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      var upgrades = upgradeGroup.GetEntities();
      foreach(var upgrade in upgrades)
      {
        // An upgrade is finished once its end is at or before now: end 500 is false at 499 and
        // true at 500. Paused upgrades are outside the group and keep their last flag.
        upgrade.isUpgradeFinished = upgrade.upgrade.endUpgrade <= context.gameTime.value;
      }
    }
  }
}
