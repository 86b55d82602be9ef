/*
 * Closes the repair dialog on cancel: an active cancel-repair action flags the unique repair info
 * entity for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class FlagRepairBuildingInfoWithDestroyOnCancelRepairBuildingActionSystem : ReactiveSystem<ActionEntity>
  {
    private readonly UIContext uiContext;

    public FlagRepairBuildingInfoWithDestroyOnCancelRepairBuildingActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
    {
      this.uiContext = uiContext;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.CancelRepairBuildingAction
        ,ActionMatcher.Active
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      // The repair info must exist, so a cancel that arrives after the info is gone does nothing.
      return entity.isActive && entity.isCancelRepairBuildingAction && uiContext.hasRepairBuildingInfo;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      uiContext.repairBuildingInfoEntity.isDestroy = true;
    }
  }
}
