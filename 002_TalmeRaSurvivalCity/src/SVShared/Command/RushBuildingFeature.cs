/*
 * Hosts ConfirmRushBuildingSystem and hands it the command and core contexts plus the
 * currencies-and-resources service used to charge rush costs.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class RushBuildingFeature : Feature
    {
        public RushBuildingFeature(CommandContext commandContext, CoreContext coreContext,ICurrenciesAndResourcesService changeCurrenciesAndResourcesService)
        {
            Add(new ConfirmRushBuildingSystem(commandContext, coreContext,changeCurrenciesAndResourcesService));
        }
    }
}
