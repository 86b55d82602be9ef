using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class LeaderboardStateListenerSystems : Systems {
		public LeaderboardStateListenerSystems(MetaContext metaContext, UIContext uiContext) : base() {
			Add(new NotifyLeaderboardStateListenerOnChangeSystem(metaContext, uiContext));
			Add(new CallLeaderboardStateListenerInitializeSystem(uiContext, metaContext));

		}
	}
}
