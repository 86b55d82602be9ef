using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  /// <summary>
  /// Closes the destroy-ruin dialog on cancel or on confirm.
  /// </summary>
  public class FlagDestroyRuinUIWithDestroySystem : ReactiveSystem<ActionEntity>
  {
    private UIContext uiContext;

    public FlagDestroyRuinUIWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
    {
      this.uiContext = uiContext;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.Active
      ).AnyOf(
        ActionMatcher.CancelDestroyRuinAction
        , ActionMatcher.ConfirmDestroyRuinAction
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      // The UI flag check avoids flagging a dialog entity that does not exist.
      return uiContext.isDestroyRuinUI && entity.isActive && (entity.isCancelDestroyRuinAction || entity.isConfirmDestroyRuinAction);
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      uiContext.destroyRuinUIEntity.isDestroy = true;
    }
  }
}
