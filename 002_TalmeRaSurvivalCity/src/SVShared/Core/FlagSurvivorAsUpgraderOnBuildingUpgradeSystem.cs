/*
 * When a survivor is assigned to a building that has an upgrade, marks that survivor as upgrading
 * this building and sets its status to Building.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class FlagSurvivorAsUpgraderOnBuildingUpgradeSystem : ReactiveSystem<CoreEntity>
  {
    private CoreContext coreContext;

    public FlagSurvivorAsUpgraderOnBuildingUpgradeSystem(CoreContext coreContext) : base(coreContext)
    {
      this.coreContext = coreContext;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AssignedSurvivor);
    }

    protected override bool Filter(CoreEntity entity)
    {
      return entity.hasAssignedSurvivor && entity.hasUpgrade;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach(var entity in entities)
      {
        var survivor = coreContext.GetEntityWithSurvivor(entity.assignedSurvivor.survivorId);
        // Entitas Add fails if the survivor already has SurvivorIsUpgrading. Adding it triggers
        // the unpause system for this building.
        survivor.AddSurvivorIsUpgrading(entity.id.value);
        survivor.ReplaceSurvivorStatus(SurvivorStatusType.Building);
      }
    }
  }
}
