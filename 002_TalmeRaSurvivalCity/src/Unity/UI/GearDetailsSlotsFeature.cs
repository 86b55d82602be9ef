/*
 * Groups the two slot systems that react to the gear-details UI flag, with active slots created
 * before inactive ones.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
	using Entitas;

	public class GearDetailsSlotsFeature : Feature {
		public GearDetailsSlotsFeature(
			UIContext uiContext,
			CoreContext coreContext,
			MetaContext metaContext
		) {
			Add(new AddActiveGearDetailsSlotsOnGearDetailsUISystem(uiContext, coreContext));
			Add(new AddInactiveGearDetailsSlotsOnGearDetailsUISystem(uiContext, coreContext, metaContext));
		}
	}
}
