using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    /// <summary>
    /// Groups the rush-building systems. Entitas runs them in the order added, so the confirm step
    /// queues its command before the rush info and its UI are flagged for destruction.
    /// </summary>
    public class RushBuildingFeature : Feature
    {
        public RushBuildingFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext, ICurrenciesAndResourcesService currenciesAndResourcesService)

        {
            Add(new AddRushBuildingInfosOnRushBuildingActionSystem(actionContext, uiContext, coreContext, metaContext, currenciesAndResourcesService));
			Add(new TryRushBuildingOnConfirmSystem(actionContext, commandContext, uiContext, coreContext, currenciesAndResourcesService));
            Add(new FlagRushBuildingInfoWithDestroySystem(actionContext, uiContext));
            Add(new FlagRushBuildingUIWithDestroySystem(actionContext, uiContext));
        }
    }
}
