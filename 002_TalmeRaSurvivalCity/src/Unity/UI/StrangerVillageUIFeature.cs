/*
 * Keeps the stranger village UI flag in step with changes on both the core side and the UI side.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StrangerVillageUIFeature : Feature
	{
		public StrangerVillageUIFeature(UIContext uiContext, CoreContext coreContext)
		{	
			Add(new UpdateStrangerVillageUIOnStrangerVillageAddedOrRemovedSystem(coreContext, uiContext));
			Add(new UpdateStrangerVillageUIOnVisitVillageAddedOrRemovedSystem(uiContext, coreContext));
		}
	}
}
