/*
 * Starts a timed repair when survivor assignment is confirmed while a non-instant repair info is
 * open. The checks run in order: survivor count against the limits, then affordability of the
 * initial costs. Each failure queues a cancel-repair or buy-resources action and stops. On
 * success, a start-repair command is sent and the repair info is flagged for destruction.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class TryRepairBuildingOnConfirmAssignSurvivorActionSystem : ReactiveSystem<ActionEntity>
  {
    private readonly ActionContext actionContext;
    private readonly UIContext uiContext;
    private readonly CoreContext coreContext;
    private readonly CommandContext commandContext;
    private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

    private readonly IGroup<UIEntity> assignedSurvivorGroup;

    public TryRepairBuildingOnConfirmAssignSurvivorActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext,
      ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
    {
      this.actionContext = actionContext;
      this.uiContext = uiContext;
      this.coreContext = coreContext;
      this.commandContext = commandContext;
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
      // The instant flag splits each confirm between this system and the instant repair system, so
      // only one of them reacts.
      return entity.isActive
        && entity.isConfirmAssignSurvivorAction
        && uiContext.hasRepairBuildingInfo
        && !uiContext.repairBuildingInfo.isInstantBuilding;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      UIEntity[] survivorEntityIds = assignedSurvivorGroup.GetEntities();
      // For a timed repair both limits are set to 1, so zero or two survivors cancel and exactly
      // one passes. This also guarantees that index 0 below exists.
      if (survivorEntityIds.Length > uiContext.assignSurvivorInfo.maxAmount ||
        survivorEntityIds.Length < uiContext.assignSurvivorInfo.minAmount)
      {
        actionContext.CreateEntity().isCancelRepairBuildingAction = true;
        return;
      }

      Costs initialCosts = uiContext.costsForBuildingInfo.initialCosts;
      if (!currenciesAndResourcesService.CanAfford(initialCosts))
      {
        actionContext.CreateEntity().isBuyResourcesAction = true;
        return;
      }

      // The repair command takes the building id from the info, the single assigned survivor and
      // the current game time.
      commandContext.CreateEntity().AddStartRepairBuildingCommand(uiContext.repairBuildingInfo.buildingId
        , survivorEntityIds[0].assignedSurvivorInfo.survivorId
        , coreContext.gameTime.value);

      // Only a sent command destroys the repair info; failed checks leave it in place.
      uiContext.repairBuildingInfoEntity.isDestroy = true;
    }
  }
}
