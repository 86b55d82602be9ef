/*
 * Groups the upgrade-weapon command system into one Entitas feature and passes it the command
 * context, the core context and the service it charges costs through.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class UpgradeWeaponFeature : Feature
    {
        public UpgradeWeaponFeature(
            CommandContext commandContext,
            CoreContext coreContext,
            ICurrenciesAndResourcesService currenciesAndResourcesService
        )
        {
            Add(new UpgradeWeaponCommandSystem(commandContext, coreContext, currenciesAndResourcesService));
        }
    }
}
