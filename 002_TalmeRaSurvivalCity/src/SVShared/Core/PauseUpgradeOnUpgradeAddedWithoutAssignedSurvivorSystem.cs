/*
 * Pauses an upgrade that is added to an entity without an assigned survivor, so it is excluded
 * from the finish check until a survivor starts working on it.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class PauseUpgradeOnUpgradeAddedWithoutAssignedSurvivorSystem : ReactiveSystem<CoreEntity>
  {
    public PauseUpgradeOnUpgradeAddedWithoutAssignedSurvivorSystem(CoreContext coreContext) : base(coreContext)
    {
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AllOf(CoreMatcher.Upgrade).NoneOf(CoreMatcher.AssignedSurvivor));
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Rechecked because a survivor may be assigned between collection and execution.
      return entity.hasUpgrade && !entity.hasAssignedSurvivor;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var entity in entities)
      {
        entity.isUpgradePaused = true;
      }
    }
  }
}
