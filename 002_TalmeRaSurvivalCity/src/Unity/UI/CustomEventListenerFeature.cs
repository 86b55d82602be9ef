/*
 * Bundles the UI listener systems that watch selected buildings, selected resources, health-bar
 * state and building-rotation commands, so the client feature can add them as one unit. The
 * children run in the order they are added.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CustomEventListenerFeature : Feature
    {
        public CustomEventListenerFeature(CoreContext coreContext, UIContext uiContext,  InputContext inputContext, CommandContext commandContext)
        {           
            Add(new SelectedBuildingAddedOrRemovedEventListenerSystem(coreContext, uiContext));
            Add(new SelectedGatherableResourceAddedEventListenerSystem(coreContext, uiContext));
            Add(new HealthBarWithNotFullHealthAddedOrRemovedEventListenerSystem(coreContext, uiContext));
            Add(new RotateBuildingCommandTargetListenerSystems(uiContext, commandContext, coreContext));
        }
    }
}
