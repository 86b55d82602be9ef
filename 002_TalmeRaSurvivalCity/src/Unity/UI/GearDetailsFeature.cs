namespace TalmeRa.SurvivalCity.Unity.UI {
	/// <summary>
	/// Gear details window: its slots and the owned consumables first, then the upgrades of the
	/// consumables shown.
	/// </summary>
	public class GearDetailsFeature : Feature {
		public GearDetailsFeature(
			UIContext uiContext,
			CoreContext coreContext,
			MetaContext metaContext
		) {
			Add(new GearDetailsSlotsFeature(uiContext, coreContext, metaContext));
			Add(new AddGearDetailsConsumablesOnGearDetailsUISystem(uiContext, coreContext));
			Add(new GearDetailsUpgradesFeature(uiContext, coreContext, metaContext));
		}
	}
}
