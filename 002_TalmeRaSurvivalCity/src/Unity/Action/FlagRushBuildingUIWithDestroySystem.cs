/*
 * Closes the rush building window whether the rush is cancelled or confirmed, by flagging the
 * unique rush UI entity for destruction.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class FlagRushBuildingUIWithDestroySystem : ReactiveSystem<ActionEntity>
  {
    private UIContext uiContext;

    public FlagRushBuildingUIWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
    {
      this.uiContext = uiContext;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      // The collector needs Active plus either of the two actions. The filter repeats this at
      // execution time and also requires the window to be open, because state can change after
      // collection.
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.Active
      ).AnyOf(
        ActionMatcher.CancelRushBuildingAction
        , ActionMatcher.ConfirmRushBuildingAction
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      return uiContext.isRushBuildingUI && entity.isActive && (entity.isCancelRushBuildingAction || entity.isConfirmRushBuildingAction);
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      uiContext.rushBuildingUIEntity.isDestroy = true;
    }
  }
}
