/*
 * Registers only the upgrade-weapon action system, passing the core context before the command
 * context to match that system's constructor order.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class UpgradeWeaponFeature : Feature
    {
        public UpgradeWeaponFeature(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext, ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new UpgradeWeaponActionSystem(actionContext, coreContext, commandContext, currenciesAndResourcesService));
        }
    }
}
