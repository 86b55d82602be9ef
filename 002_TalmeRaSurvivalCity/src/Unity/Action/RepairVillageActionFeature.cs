/*
 * Runs the repair-village systems: the repair command is queued first, then the repair window is
 * hidden.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
  public class RepairVillageActionFeature : Feature
  {
    public RepairVillageActionFeature(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext, UIContext uIContext)
    {
      Add(new AddRepairVillageCommandOnRepairVillageActionSystem(actionContext, commandContext, coreContext));
      Add(new RemoveRepairVillageUIOnRepairVillageActionSystem(actionContext, uIContext));
    }
  }
}
