/*
 * Registers the single system that turns a place-consumable action during the night into spawn
 * commands, buying the consumable first when none are left.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class PlaceConsumablesFeature : Feature
    {
        public PlaceConsumablesFeature(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new SpawnConsumableOnValidPlaceConsumableSystem(actionContext, commandContext, coreContext, currenciesAndResourcesService));
        }
    }
}
