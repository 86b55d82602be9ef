/*
 * Removes the rush dialog data on cancel. An active cancel-rush action flags the unique rush info
 * entity, created by the rush info system, for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class FlagRushBuildingInfoWithDestroySystem : ReactiveSystem<ActionEntity>
  {
    private UIContext uiContext;

    public FlagRushBuildingInfoWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
    {
      this.uiContext = uiContext;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.CancelRushBuildingAction
        , ActionMatcher.Active
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      // If no rush info exists, the cancel action is ignored.
      return entity.isCancelRushBuildingAction && entity.isActive && uiContext.hasRushBuildingInfo;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      uiContext.rushBuildingInfoEntity.isDestroy = true;
    }
  }
}
