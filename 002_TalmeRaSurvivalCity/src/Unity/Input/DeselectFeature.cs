/*
 * Bundles the two reactions to a tap on nothing: clearing the current selections and leaving
 * survivor movement mode.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    public class DeselectFeature : Feature
    {
        public DeselectFeature(InputContext inputContext, CoreContext coreContext,
            CommandContext commandContext, UIContext uiContext)
        {
            Add(new DeselectEntitiesWhenNothingHasBeenTappedSystem(inputContext, coreContext, commandContext));
            Add(new ResetInSurvivorMovementModeWhenNothingHasBeenTappedSystem(inputContext, uiContext, coreContext));
        }
    }
}
