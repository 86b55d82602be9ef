/*
 * Groups the two systems that react to a harvest-building action. Since Entitas runs a feature's
 * systems in the order added, the confirm-harvest command is created before the
 * collectable-resource info.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class HarvestingFeature : Feature
    {
        public HarvestingFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, MetaContext metaContext, ICollectableResourceFactory collectableResourceFactory)
        {
            Add(new CreateConfirmHarvestCommandOnHarvestBuildingActionSystem(actionContext, coreContext, commandContext));
            Add(new CreateCollectableResourceInfoOnHarvestBuildingActionSystem(actionContext, uiContext, coreContext, metaContext, collectableResourceFactory));
        }
    }
}
