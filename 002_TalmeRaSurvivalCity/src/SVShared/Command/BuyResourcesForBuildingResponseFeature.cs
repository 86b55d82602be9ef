/*
 * Hosts the one system that turns a buy-resources-for-building response into a plain buy-resources
 * command.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class BuyResourcesForBuildingResponseFeature : Feature
    {
        public BuyResourcesForBuildingResponseFeature(CommandContext commandContext)
        {
            Add(new BuyResourcesForBuildingResponseSystem(commandContext));
        }
    }
}
