/*
 * Groups the reactive systems behind the gather-resources flow: adding the gather and
 * survivor-assignment infos, confirming, finishing and cancelling. Entitas runs a feature's
 * systems in the order they are added. Within a frame, the start-on-confirm system therefore runs
 * before the cancel handler, and the finish command is created before the income info is shown.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class GatherResourceFeature : Feature
    {
        public GatherResourceFeature(ActionContext actionContext, UIContext uiContext, CoreContext coreContext, CommandContext commandContext, MetaContext metaContext, ICollectableResourceFactory collectableResourceFactory)
        {
            Add(new AddGatherResourcesInfosOnGatherResourcesActionSystem(actionContext, uiContext, coreContext));
            Add(new AddAssignSurvivorInfosOnGatherResourcesActionSystem(actionContext, uiContext));
            Add(new StartGatherResourcesOnConfirmSystem(actionContext, uiContext, commandContext, coreContext));
            Add(new FinishGatherResourceOnFinishGatherResourceActionSystem(actionContext, commandContext, coreContext));
            Add(new FlagGatherResourcesInfoWithDestroyOnCancelGatherSystem(actionContext, uiContext));
            Add(new CreateCollectableResourceInfoOnFinishGatherResourceActionSystem(actionContext, uiContext, coreContext, metaContext, collectableResourceFactory));
        }
    }
}
