/*
 * Drives one leaderboard tab: selecting it resolves its configured leaderboard to a meta entity
 * and stores that as the selected leaderboard in the UI context. Each tab keeps its own UI
 * listener entity and follows selection changes by re-pointing a leaderboard state listener at the
 * selected leaderboard. It marks itself selected only when that leaderboard's id equals its own
 * config id.
 */
using System;
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity {
	public class LeaderboardTabUIBehaviour : MonoBehaviour, ISelectedLeaderboardUniqueStateListener, ILeaderboardStateListener {

		public LeaderboardConfig leaderboardConfig;
		public BoolViews IsSelectedViews;
		UIEntityId listenerEntityId;

		/// <summary>
		/// Starts deselected. Reuses the listener entity if it still exists, otherwise creates one
		/// and remembers its id; OnDisable destroys it and resets the id to Empty.
		/// </summary>
		void OnEnable() {
			IsSelectedViews.Value = false;
			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if(uiEntity == null) {
				uiEntity = UnityContexts.SharedInstance.UI.CreateEntity();
				listenerEntityId = uiEntity.id.value;
			}
			uiEntity.AddSelectedLeaderboardUniqueStateListener(this);
		}

		void OnDisable() {
			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if(uiEntity != null) { uiEntity.Destroy(); }
			listenerEntityId = UIEntityId.Empty;
		}

		public void Select() {
			var uiContext = UnityContexts.SharedInstance.UI;
			var metaContext = UnityContexts.SharedInstance.Contexts.meta;
			var leaderboardService = new LeaderboardService(metaContext);
			var leaderboardEntityId = leaderboardService.GetLeaderboard(leaderboardConfig);
			uiContext.ReplaceSelectedLeaderboard(leaderboardEntityId);
		}

		public void SelectedLeaderboardChanged(MetaEntityId newLeaderboardEntityId) {
			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			uiEntity.ReplaceLeaderboardStateListener(newLeaderboardEntityId, this);
		}

		public void SelectedLeaderboardRemoved() {
			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if(uiEntity.hasLeaderboardStateListener) {
				uiEntity.RemoveLeaderboardStateListener();
			}
		}

		/// <summary>
		/// Only the tab whose config id matches the newly selected leaderboard's id shows as
		/// selected.
		/// </summary>
		public void LeaderboardChanged(string newId, LeaderboardConfig newLeaderboardConfig, DateTime newDate) { 
			IsSelectedViews.Value = newId == leaderboardConfig.id;
		}

		public void LeaderboardRemoved() {
			IsSelectedViews.Value = false;
		}
	}
}
