/*
 * Turns each active repair-village action into a repair-village command, but only while the core
 * village entity is flagged as needing repair.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class AddRepairVillageCommandOnRepairVillageActionSystem : ReactiveSystem<ActionEntity>
  {
    private readonly CommandContext commandContext;
    private readonly CoreContext coreContext;


    public AddRepairVillageCommandOnRepairVillageActionSystem(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext) : base(actionContext)
    {
      this.commandContext = commandContext;
      this.coreContext = coreContext;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.Active
        , ActionMatcher.RepairVillageAction
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      return entity.isRepairVillageAction && entity.isActive;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      foreach (var entity in entities)
      {
        // The check runs per action, so a batch with two actions on a village that needs repair
        // yields two commands. If no repair is needed, nothing is queued.
        if (!coreContext.villageEntity.isNeedRepair)
        {
          continue;
        }
        
        commandContext.CreateEntity().isRepairVillageCommand = true;
      }
    }
  }
}
