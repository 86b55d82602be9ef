using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class LeaderboardInvalidShortCodeStateListenerSystems : Systems {
		public LeaderboardInvalidShortCodeStateListenerSystems(MetaContext metaContext, UIContext uiContext) : base() {
			Add(new NotifyLeaderboardInvalidShortCodeStateListenerOnChangeSystem(metaContext, uiContext));
			Add(new CallLeaderboardInvalidShortCodeStateListenerInitializeSystem(uiContext, metaContext));

		}
	}
}
