/*
 * Hides the village repair window by clearing the unique repair-village UI flag whenever an active
 * repair-village action arrives.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class RemoveRepairVillageUIOnRepairVillageActionSystem : ReactiveSystem<ActionEntity>
  {
    private readonly UIContext uIContext;

    public RemoveRepairVillageUIOnRepairVillageActionSystem(ActionContext actionContext, UIContext uIContext) : base(actionContext)
    {
      this.uIContext = uIContext;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.RepairVillageAction
        ,ActionMatcher.Active
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      return entity.isRepairVillageAction && entity.isActive;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      // Clearing the flag gives the same result for any number of actions. Unlike the command
      // system, this does not check whether the village needs repair.
      foreach (var entity in entities)
      {
        uIContext.isRepairVillageUI = false;
      }
    }
  }
}
