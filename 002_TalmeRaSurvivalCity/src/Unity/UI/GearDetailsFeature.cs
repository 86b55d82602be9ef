namespace TalmeRa.SurvivalCity.Unity.UI {
	/// <summary>
	/// Gear details window: its slots first, then the upgrades of the consumables shown in them.
	/// </summary>
	public class GearDetailsFeature : Feature {
		public GearDetailsFeature(
			UIContext uiContext,
			CoreContext coreContext,
			MetaContext metaContext
		) {
			Add(new GearDetailsSlotsFeature(uiContext, coreContext, metaContext));
			Add(new GearDetailsUpgradesFeature(uiContext, coreContext, metaContext));
		}
	}
}
