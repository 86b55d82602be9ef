/*
 * Completes a non-instant building purchase when survivor assignment is confirmed. It first checks
 * the number of assigned survivors against the limits, then whether the initial costs are
 * affordable. A failed check queues a cancel-purchase or buy-resources action instead. On success,
 * a confirm-purchase command is sent and the purchase info is flagged for destruction.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class TryPurchaseBuildingOnConfirmSystem : ReactiveSystem<ActionEntity>
  {
    private ActionContext actionContext;
    private UIContext uiContext;
    private CommandContext commandContext;
    private CoreContext coreContext;
    private ICurrenciesAndResourcesService currenciesAndResourcesService;

    /// <summary>
    /// Created once in the constructor. The group tracks matching UI entities as they are added and
    /// removed, so each execution sees the current assignments.
    /// </summary>
    private IGroup<UIEntity> assignedSurvivorGroup;

    public TryPurchaseBuildingOnConfirmSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
    {
      this.actionContext = actionContext;
      this.uiContext = uiContext;
      this.commandContext = commandContext;
      this.coreContext = coreContext;
      this.currenciesAndResourcesService = currenciesAndResourcesService;

      assignedSurvivorGroup = uiContext.GetGroup(UIMatcher.AssignedSurvivorInfo);
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.ConfirmAssignSurvivorAction
        , ActionMatcher.Active
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      return entity.isConfirmAssignSurvivorAction
        && entity.isActive
        && uiContext.hasPurchaseBuildingInfo
        && !uiContext.purchaseBuildingInfo.isInstantBuilding;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      UIEntity[] survivorEntityIds = assignedSurvivorGroup.GetEntities();
      // A count outside the inclusive range cancels: with limits 1 and 1, zero or two survivors
      // cancel and exactly one passes. The count is checked before the costs, so a wrong
      // assignment never leads to a buy-resources action.
      if (survivorEntityIds.Length > uiContext.assignSurvivorInfo.maxAmount ||
        survivorEntityIds.Length < uiContext.assignSurvivorInfo.minAmount)
      {
        actionContext.CreateEntity().isCancelPurchaseBuildingAction = true;
        return;
      }

      Costs initialCosts = uiContext.costsForBuildingInfo.initialCosts;
      if (!currenciesAndResourcesService.CanAfford(initialCosts))
      {
        actionContext.CreateEntity().isBuyResourcesAction = true;
        return;
      }

      // Only the first assigned survivor's id is sent, together with the building entity id and
      // the current game time.
      commandContext.CreateEntity().AddConfirmBuildingPurchaseCommand(uiContext.purchaseBuildingInfo.buildingEntityId
        , survivorEntityIds[0].assignedSurvivorInfo.survivorId
        , coreContext.gameTime.value);

      // Only a sent command closes the dialog; the failed checks above leave the purchase info in
      // place.
      uiContext.purchaseBuildingInfoEntity.isDestroy = true;
    }
  }
}
