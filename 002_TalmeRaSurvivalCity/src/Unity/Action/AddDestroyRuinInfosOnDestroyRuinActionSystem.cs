using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  /// <summary>
  /// Builds the UI info for destroying a ruin: the income it grants and the ruin it names.
  /// </summary>
  public class AddDestroyRuinInfosOnDestroyRuinActionSystem : ReactiveSystem<ActionEntity>
  {
    private readonly UIContext uiContext;
    private readonly CoreContext coreContext;
    private readonly MetaContext metaContext;

    public AddDestroyRuinInfosOnDestroyRuinActionSystem(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext) : base(actionContext)
    {
      this.uiContext = uiContext;
      this.coreContext = coreContext;
      this.metaContext = metaContext;
    }

    protected override ICollector<ActionEntity> GetTrigger(IContext<ActionEntity> context)
    {
      return context.CreateCollector(ActionMatcher.AllOf(
        ActionMatcher.DestroyRuinAction
        , ActionMatcher.Active
      ));
    }

    protected override bool Filter(ActionEntity entity)
    {
      return entity.isActive && entity.hasDestroyRuinAction;
    }

    protected override void Execute(List<ActionEntity> entities)
    {
      foreach (var e in entities)
      {
        var coreEntity = coreContext.GetEntityWithId(e.destroyRuinAction.buildingEntityId);
        // The income is the ruin's destroy income, which the command side grants on confirm.
        var metaEntity = metaContext.GetEntityWithBuildingBalanceValues(coreEntity.buildingTemplate.templateId);

        var uiEntity = uiContext.CreateEntity();
        uiEntity.AddIncomeForBuildingInfo(metaEntity.repairable.value.destroyRepairableIncome);
        uiEntity.AddDestroyRuinInfo(coreEntity.ruin.buildingId, coreEntity.buildingTemplate.templateId);
      }
    }
  }
}
