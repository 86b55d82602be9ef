/*
 * Resets the finished flag when an upgrade is removed, so the entity does not report a finished
 * upgrade it no longer has.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class RemoveUpgradeFinishOnRemoveUpgradeSystem : ReactiveSystem<CoreEntity>
  {
    public RemoveUpgradeFinishOnRemoveUpgradeSystem(CoreContext coreContext) : base(coreContext)
    {
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.Upgrade.Removed());
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Skips entities that were given a new upgrade before execution, as well as those never
      // flagged.
      return !entity.hasUpgrade && entity.isUpgradeFinished;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach(var entity in entities)
      {
        entity.isUpgradeFinished = false;
      }
    }
  }
}
