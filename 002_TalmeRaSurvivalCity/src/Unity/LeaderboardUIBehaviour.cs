/*
 * Selects the default leaderboard tab every time this object is enabled.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity {
	public class LeaderboardUIBehaviour : MonoBehaviour {

		public LeaderboardTabUIBehaviour DefaultTab;

		void OnEnable() {
			DefaultTab.Select();
		}
	}
}
