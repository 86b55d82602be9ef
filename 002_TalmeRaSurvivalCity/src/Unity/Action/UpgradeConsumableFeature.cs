/*
 * Wraps the consumable upgrade system, which checks a requested upgrade against the player's
 * current consumable, costs and level before issuing the command.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class UpgradeConsumableFeature : Feature
    {
        public UpgradeConsumableFeature(ActionContext actionContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext, SVShared.ICurrenciesAndResourcesService currenciesAndResourcesService)
        {
            Add(new UpgradeConsumableActionSystem(actionContext, coreContext, metaContext, commandContext, currenciesAndResourcesService));
        }
    }
}
