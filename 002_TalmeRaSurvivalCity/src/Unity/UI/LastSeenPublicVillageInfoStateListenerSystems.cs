using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class LastSeenPublicVillageInfoStateListenerSystems : Systems {
		public LastSeenPublicVillageInfoStateListenerSystems(MetaContext metaContext, UIContext uiContext) : base() {
			Add(new NotifyLastSeenPublicVillageInfoStateListenerOnChangeSystem(metaContext, uiContext));
			Add(new CallLastSeenPublicVillageInfoStateListenerInitializeSystem(uiContext, metaContext));

		}
	}
}
