/*
 * Completes an instant repair on survivor confirmation, without checking the survivor count. If
 * the initial costs cannot be paid, it queues a buy-currency action when the costs are currency
 * only, and a buy-resources action otherwise. If they can be paid, it sends an instant repair
 * command with the building id and the current game time and flags the repair info for
 * destruction.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class TryRepairInstantBuildingOnConfirmAssignSurvivorActionSystem : ReactiveSystem<ActionEntity>
  {
    private readonly ActionContext actionContext;
    private readonly UIContext uiContext;
    private readonly CoreContext coreContext;
    private readonly CommandContext commandContext;
    private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

    public TryRepairInstantBuildingOnConfirmAssignSurvivorActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext,
      ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
    {
      this.actionContext = actionContext;
      this.uiContext = uiContext;
      this.coreContext = coreContext;
      this.commandContext = commandContext;
      this.currenciesAndResourcesService = currenciesAndResourcesService;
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
      // Only instant repairs pass, the opposite of the timed repair system's filter.
      return entity.isActive
        && entity.isConfirmAssignSurvivorAction
        && uiContext.hasRepairBuildingInfo
        && uiContext.repairBuildingInfo.isInstantBuilding;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      Costs initialCosts = uiContext.costsForBuildingInfo.initialCosts;
      if (!currenciesAndResourcesService.CanAfford(initialCosts))
      {
        // Currency-only costs request exactly the currency amount of the costs. Any resource part
        // queues the general buy-resources action instead.
        if (initialCosts.IsCurrencyOnly) 
        {
          actionContext.CreateEntity().AddBuyCurrencyAction(initialCosts.currency);
          return;
        }
        
        actionContext.CreateEntity().isBuyResourcesAction = true;
        return;
      }

      // No survivor is passed, which matches the limits of 0 set for instant repairs.
      commandContext.CreateEntity().AddRepairInstantBuildingCommand(uiContext.repairBuildingInfo.buildingId, coreContext.gameTime.value);

      uiContext.repairBuildingInfoEntity.isDestroy = true;
    }
  }
}
