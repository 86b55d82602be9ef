using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class LeaderboardNotSocialStateListenerSystems : Systems {
		public LeaderboardNotSocialStateListenerSystems(MetaContext metaContext, UIContext uiContext) : base() {
			Add(new NotifyLeaderboardNotSocialStateListenerOnChangeSystem(metaContext, uiContext));
			Add(new CallLeaderboardNotSocialStateListenerInitializeSystem(uiContext, metaContext));

		}
	}
}
