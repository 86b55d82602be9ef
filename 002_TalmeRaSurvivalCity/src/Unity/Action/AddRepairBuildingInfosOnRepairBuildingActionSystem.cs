/*
 * Builds the repair dialog data for each active repair-building action. The building's core entity
 * is found by id, and its template's balance values supply repair costs and duration. One new UI
 * entity then receives the costs, the duration and the unique repair info that the later repair
 * systems read.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class AddRepairBuildingInfosOnRepairBuildingActionSystem : ReactiveSystem<ActionEntity>
  {
    private readonly UIContext uiContext;
    private readonly MetaContext metaContext;
    private readonly CoreContext coreContext;
    private readonly ICurrenciesAndResourcesService currenciesAndResourcesService;

    public AddRepairBuildingInfosOnRepairBuildingActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
    {
      this.uiContext = uiContext;
      this.coreContext = coreContext;
      this.metaContext = metaContext;
      this.currenciesAndResourcesService = currenciesAndResourcesService;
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
      return entity.isActive && entity.hasRepairBuildingAction;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      foreach (var e in entities)
      {
        // Expects the id to resolve to an entity with a building template and a ruin component,
        // and the template to have repairable balance values.
        var coreEntity = coreContext.GetEntityWithId(e.repairBuildingAction.buildingEntityId);
        var metaEntity = metaContext.GetEntityWithBuildingBalanceValues(coreEntity.buildingTemplate.templateId);
        var metaRepairableComponent = metaEntity.repairable;
        var requiredRepairCosts = metaRepairableComponent.value.repairCosts;
        // The service's result for the required costs becomes the first cost argument, stored next
        // to the unchanged required costs.
        var possibleRepairCosts = currenciesAndResourcesService.GetRequired(requiredRepairCosts);
        // A duration of 0 or less marks the repair as instant: 0 gives true and 30 gives false.
        // This flag later decides between the timed and the instant confirm systems.
        bool isInstantBuilding = metaRepairableComponent.value.repairDurationSeconds <= 0;
        
        var uiEntity = uiContext.CreateEntity();
        uiEntity.AddCostsForBuildingInfo(possibleRepairCosts, requiredRepairCosts);
        // The same repair duration fills both values of the duration info.
        uiEntity.AddDurationForBuildingInfo(metaRepairableComponent.value.repairDurationSeconds, metaRepairableComponent.value.repairDurationSeconds);
        uiEntity.AddRepairBuildingInfo(coreEntity.ruin.buildingId, coreEntity.buildingTemplate.templateId, isInstantBuilding);
      }
    }
  }
}
