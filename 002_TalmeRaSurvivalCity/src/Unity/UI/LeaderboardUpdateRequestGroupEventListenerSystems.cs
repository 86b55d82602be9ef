using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class LeaderboardUpdateRequestGroupEventListenerSystems : Systems {
		public LeaderboardUpdateRequestGroupEventListenerSystems(UIContext uiContext, MetaContext metaContext) : base() {
			Add(new NotifyLeaderboardUpdateRequestGroupEventListenerSystem(uiContext, metaContext));
			Add(new LeaderboardUpdateRequestGroupEventListenerSystem(metaContext, uiContext));
		}
	}
}
