/*
 * Groups the two systems that react to a window opening: leaving survivor movement mode and
 * deselecting buildings.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
	public class WindowFeature : Feature {
		public WindowFeature(UIContext uiContext, CoreContext coreContext, CommandContext commandContext){
			Add(new DisableSurvivorMovementModeOnWindowOpenSystem(uiContext, coreContext));
			Add(new DeselectAllBuildingsOnWindowOpenSystem(uiContext, coreContext, commandContext));
		}
	}
}
