/*
 * Flags the unique destroy-ruin info on the UI context for destruction when an active cancel
 * action arrives. Unlike the confirm path, no destroy command is queued.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  /// <summary>
  /// Removes the destroy-ruin info when destroying the ruin is cancelled.
  /// </summary>
  public class FlagDestroyRuinInfoWithDestroySystem : ReactiveSystem<ActionEntity>
  {
    private UIContext uiContext;

    public FlagDestroyRuinInfoWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
    {
      this.uiContext = uiContext;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.CancelDestroyRuinAction
        , ActionMatcher.Active
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      return entity.isCancelDestroyRuinAction && entity.isActive && uiContext.hasDestroyRuinInfo;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      // The info is unique, so one flag covers every collected cancel. Filter drops all actions
      // when no info exists, and then Execute does not run.
      uiContext.destroyRuinInfoEntity.isDestroy = true;
    }
  }
}
