/*
 * Closes the defenses shop menu when a building purchase starts: an active purchase action flags
 * its unique UI entity for destruction.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class FlagShopMenuDefensesUIWithDestroySystem : ReactiveSystem<ActionEntity>
  {
    private UIContext uiContext;

    public FlagShopMenuDefensesUIWithDestroySystem(ActionContext actionContext, UIContext uiContext) : base(actionContext)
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
      // Shares the purchase trigger with the build menu closer, so whichever of the two menus is
      // open gets closed.
      return entity.hasPurchaseBuildingAction
        && entity.isActive
        && uiContext.isShopMenuDefensesUI;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      uiContext.shopMenuDefensesUIEntity.isDestroy = true;
    }
  }
}
