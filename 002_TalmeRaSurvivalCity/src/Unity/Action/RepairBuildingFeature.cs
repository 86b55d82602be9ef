/*
 * Wires the repair-building flow in execution order: build the repair info, add survivor limits,
 * attempt the timed or instant repair on confirm, and drop the info on cancel.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class RepairBuildingFeature : Feature
  {
    public RepairBuildingFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext,
      MetaContext metaContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
    {
      Add(new AddRepairBuildingInfosOnRepairBuildingActionSystem(actionContext, uiContext, coreContext, metaContext, currenciesAndResourcesService));
      // Must come after the info system, because its filter requires the repair info that system
      // creates from the same action.
      Add(new AddAssignSurvivorInfosOnRepairBuildingActionSystem(actionContext, uiContext));
      // The two attempt systems exclude each other through the instant flag in the repair info.
      Add(new TryRepairBuildingOnConfirmAssignSurvivorActionSystem(actionContext, uiContext, coreContext, commandContext, currenciesAndResourcesService));
      Add(new TryRepairInstantBuildingOnConfirmAssignSurvivorActionSystem(actionContext, uiContext, coreContext, commandContext, currenciesAndResourcesService));
      Add(new FlagRepairBuildingInfoWithDestroyOnCancelRepairBuildingActionSystem(actionContext, uiContext));
    }
  }
}
