/*
 * Prepares the rush dialog for each active rush-building action. The core entity is looked up by
 * id, and its template, finish time and building id come from whichever of construction, upgrade
 * or gathering it carries. Rush costs are priced from that finish time and the current game time.
 * Templates without the rush flag are skipped; otherwise a UI entity gets both cost sets and the
 * unique rush info that the cancel systems later remove.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class AddRushBuildingInfosOnRushBuildingActionSystem : ReactiveSystem<ActionEntity>
  {
    private UIContext uiContext;
    private CoreContext coreContext;
    private MetaContext metaContext;
    private ICurrenciesAndResourcesService currenciesAndResourcesService;

    public AddRushBuildingInfosOnRushBuildingActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext,
      MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService) : base(actionContext)
    {
      this.uiContext = uiContext;
      this.coreContext = coreContext;
      this.metaContext = metaContext;
      this.currenciesAndResourcesService = currenciesAndResourcesService;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.RushBuildingAction
        ,ActionMatcher.Active
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      return entity.hasRushBuildingAction && entity.isActive;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      foreach (var entity in entities)
      {
        var coreEntity = coreContext.GetEntityWithId(entity.rushBuildingAction.coreEntityId);
        // A finished construction site is destroyed, so its id finds no entity any more.
        if (coreEntity == null)
        {
          continue;
        }
        // These defaults stay in place when the entity has none of the three components checked
        // below.
        TemplateId templateId = TemplateId.Empty;
        GameTime endTime = GameTime.Zero;
        BuildingId buildingId = BuildingId.Empty;
        // The checks run in this order, so construction wins over upgrade and upgrade wins over
        // gathering. Only a construction site takes its template and building id from the
        // construction component itself.
        if (coreEntity.hasConstruction)
        {
          templateId = coreEntity.construction.buildingTemplateId;
          endTime = coreEntity.construction.buildEndTime;
          buildingId = coreEntity.construction.buildingId;
        }
        else if (coreEntity.hasUpgrade)
        {
          templateId = coreEntity.buildingTemplate.templateId;
          endTime = coreEntity.upgrade.endUpgrade;
          buildingId = coreEntity.building.buildingId;
        }
        else if (coreEntity.hasBeingGathered)
        {
          templateId = coreEntity.buildingTemplate.templateId;
          endTime = coreEntity.beingGathered.endTime;
          buildingId = coreEntity.building.buildingId;
        }
        
        var metaEntity = metaContext.GetEntityWithBuildingBalanceValues(templateId);
        // Missing balance values, or a template without the rush flag, drop this action without
        // creating any UI.
        if (metaEntity == null || !metaEntity.buildingBalanceValues.value.meta.isRushBuilding)
        {
          continue;
        }
        var requiredCosts = metaEntity.buildingBalanceValues.value.meta.cost;
        // The service gets the finish time and the current game time, and the balance-value costs
        // are kept alongside as the required costs.
        Costs possibleCosts = currenciesAndResourcesService.GetRequiredCostForRushBuilding(endTime, coreContext.gameTime.value,  metaContext);

        var uiEntity = uiContext.CreateEntity();
        uiEntity.AddCostsForBuildingInfo(possibleCosts, requiredCosts);
        uiEntity.AddRushBuildingInfo(buildingId, templateId);
      }
    }
  }
}
