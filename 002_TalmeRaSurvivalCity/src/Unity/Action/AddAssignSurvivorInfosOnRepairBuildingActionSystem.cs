/*
 * Answers an active repair-building action by opening survivor assignment. It queues one
 * assign-survivor action and attaches survivor limits to the repair info entity that the
 * repair-info system creates from the same trigger.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class AddAssignSurvivorInfosOnRepairBuildingActionSystem : ReactiveSystem<ActionEntity>
  {
    private ActionContext actionContext;
    private UIContext uiContext;

    public AddAssignSurvivorInfosOnRepairBuildingActionSystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
    {
      this.actionContext = actionContext;
      this.uiContext = uiContext;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.RepairBuildingAction
        , ActionMatcher.Active
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      // The unique repair info must already exist, so this system has to run after the system that
      // creates it. The last check keeps the limits from being added a second time.
      return entity.isActive && entity.hasRepairBuildingAction && uiContext.hasRepairBuildingInfo && !uiContext.hasAssignSurvivorInfo;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      actionContext.CreateEntity().isAssignSurvivorAction = true;

      // Both limits get the same value: an instant repair allows 0 survivors and a timed one
      // exactly 1. The confirm systems later compare the assigned count against these limits.
      int minAmount = uiContext.repairBuildingInfo.isInstantBuilding ? 0 : 1;
      uiContext.repairBuildingInfoEntity.AddAssignSurvivorInfo(minAmount, minAmount);
    }
  }
}
