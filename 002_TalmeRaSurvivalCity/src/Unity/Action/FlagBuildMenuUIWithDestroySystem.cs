/*
 * Closes the build menu when a building purchase starts: an active purchase action flags the
 * unique build menu UI entity for destruction.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class FlagBuildMenuUIWithDestroySystem : ReactiveSystem<ActionEntity>
  {
    private UIContext uiContext;

    public FlagBuildMenuUIWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
    {
      this.uiContext = uiContext;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.PurchaseBuildingAction
        , ActionMatcher.Active
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      // Skips when no build menu is open, because the unique build menu entity would then be
      // absent.
      return entity.hasPurchaseBuildingAction
        && entity.isActive
        && uiContext.isBuildMenuUI;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      uiContext.buildMenuUIEntity.isDestroy = true;
    }
  }
}
