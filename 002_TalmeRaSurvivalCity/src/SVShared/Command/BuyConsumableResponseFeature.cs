/*
 * Wraps the one system that adds bought consumables to the player's stock, so it can be added to
 * the main systems as a unit.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class BuyConsumableResponseFeature : Feature
    {
        public BuyConsumableResponseFeature(CommandContext commandContext, CoreContext coreContext)
        {
            Add(new GrantConsumableOnBuyConsumableResponseSystem(commandContext, coreContext));
        }
    }
}
