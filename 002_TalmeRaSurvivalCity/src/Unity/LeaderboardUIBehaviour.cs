using Entitas;
using Loxodon.Framework.Commands;
using Loxodon.Framework.Views;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using Loxodon.Framework.Binding;

namespace TalmeRa.SurvivalCity.Unity {
	/// <summary>
	/// Opens on the default tab every time it is enabled, so a leaderboard is always selected when
	/// the screen appears.
	/// </summary>
	public class LeaderboardUIBehaviour : MonoBehaviour {

		public LeaderboardTabUIBehaviour DefaultTab;

		void OnEnable() {
			DefaultTab.Select();
		}
	}
}
