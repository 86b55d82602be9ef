using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class LeaderboardEntryStateListenerSystems : Systems {
		public LeaderboardEntryStateListenerSystems(MetaContext metaContext, UIContext uiContext) : base() {
			Add(new NotifyLeaderboardEntryStateListenerOnChangeSystem(metaContext, uiContext));
			Add(new CallLeaderboardEntryStateListenerInitializeSystem(uiContext, metaContext));

		}
	}
}
