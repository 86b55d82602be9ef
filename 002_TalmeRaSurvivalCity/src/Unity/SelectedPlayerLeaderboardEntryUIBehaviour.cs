/*
 * Shows the local player's own entry on the selected leaderboard. It watches the group of meta
 * entities carrying PlayerLeaderboardEntry and, on each change or selection switch, scans it for
 * the entry whose leaderboard matches the selection, then points two state listeners at that
 * entity. Those listeners fill the rank, score, location, date and rank-percentage bindings.
 * LeaderboardEntryChanged in turn points a public-player-info listener at the player to fill level
 * and name. One UI entity, created on enable and destroyed on disable, holds all these listeners.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using System;

using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity {
	public class SelectedPlayerLeaderboardEntryUIBehaviour : MonoBehaviour, IPlayerLeaderboardEntryEventListener, ISelectedLeaderboardUniqueStateListener, IPlayerLeaderboardEntryStateListener, ILeaderboardEntryStateListener, IPublicPlayerInfoStateListener {
		public BoolViews PlayerEntryExistsViews;
		public IntViews RankViews;
		public IntViews ScoreViews;
		public StringViews CountryViews;
		public StringViews CityViews;
		public StringViews DateViews;
		public IntViews PlayerLevelViews;
		public StringViews PlayerDisplayNameViews;
		public FloatViews RankPercentageViews;
		public IntViews NextScoreRankViews;

		MetaEntityId selectedLeaderboardEntityId;
		UIEntityId listenerEntityId;
		/// <summary>
		/// Wrapper over the PlayerLeaderboardEntry group, rebuilt in OnEnable and dropped in
		/// OnDisable; selection changes rescan it in full.
		/// </summary>
		ICollection<MetaEntityId> playerLeaderboardEntries;

		/// <summary>
		/// Builds the group wrapper before registering listeners, since SelectedLeaderboardChanged
		/// rescans it.
		/// </summary>
		void OnEnable() {
			var metaContext = UnityContexts.SharedInstance.Contexts.meta;
			playerLeaderboardEntries = new MetaEntityIdGroupWrapper(metaContext.GetGroup(MetaMatcher.PlayerLeaderboardEntry), metaContext);

			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if(uiEntity == null)
			{
				uiEntity = UnityContexts.SharedInstance.UI.CreateEntity();
				listenerEntityId = uiEntity.id.value;
			}
			uiEntity.AddSelectedLeaderboardUniqueStateListener(this);
			uiEntity.AddPlayerLeaderboardEntryEventListener(this);
		}

		void OnDisable() {
			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if(uiEntity != null) { uiEntity.Destroy();	}
			listenerEntityId = UIEntityId.Empty;
			playerLeaderboardEntries = null;
		}

		public void LeaderboardEntryChanged(MetaEntityId newLeaderboardEntityId, MetaEntityId newPlayerEntityId, int newRank, int newScore, string newCountry, string newCity, DateTime newDate) {
			RankViews.Value = newRank;
			ScoreViews.Value = newScore;
			CountryViews.Value = newCountry;
			CityViews.Value = newCity;
			// The date is shown through DateTime.ToString, so its format follows the current
			// culture.
			DateViews.Value = newDate.ToString();

			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			uiEntity.ReplacePublicPlayerInfoStateListener(newPlayerEntityId, this);
		}

		public void LeaderboardEntryRemoved() {
			// Removal writes zeros and empty strings rather than clearing the bindings.
			RankViews.Value = 0;
			ScoreViews.Value = 0;
			CountryViews.Value = string.Empty;
			CityViews.Value = string.Empty;
			DateViews.Value = string.Empty;

			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if(uiEntity.hasPublicPlayerInfoStateListener) {
				uiEntity.RemovePublicPlayerInfoStateListener();
			}
		}

		void IPlayerLeaderboardEntryEventListener.PlayerLeaderboardEntryAddedOrRemoved(ICollection<MetaEntityId> metaEntities) {
			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			var metaContext = UnityContexts.SharedInstance.Contexts.meta;
			// Takes the first entry that is not flagged for destruction, has a LeaderboardEntry
			// and belongs to the selected leaderboard, re-targets both listeners to it and stops.
			// If no entry matches, both listeners are removed where present, which ends updates
			// from the previously shown entry.
			foreach(var entityId in metaEntities) {
				var entity = metaContext.GetEntityWithId(entityId);
				if(!entity.isDestroy && entity.hasLeaderboardEntry && entity.leaderboardEntry.leaderboardEntityId == selectedLeaderboardEntityId) {
					uiEntity.ReplacePlayerLeaderboardEntryStateListener(entity.id.value, this);
					uiEntity.ReplaceLeaderboardEntryStateListener(entity.id.value, this);
					return;
				}
			}
			if(uiEntity.hasPlayerLeaderboardEntryStateListener) {
				uiEntity.RemovePlayerLeaderboardEntryStateListener();
			}
			if(uiEntity.hasLeaderboardEntryStateListener) {
				uiEntity.RemoveLeaderboardEntryStateListener();
			}
		}

		public void PlayerLeaderboardEntryChanged(float newRankPercentage, int newNextScoreRank) {
			RankPercentageViews.Value = newRankPercentage;
			NextScoreRankViews.Value = newNextScoreRank;
			PlayerEntryExistsViews.Value = true;
		}

		public void PlayerLeaderboardEntryRemoved() {
			RankPercentageViews.Value = 0f;
			NextScoreRankViews.Value = 0;
			PlayerEntryExistsViews.Value = false;
		}

		/// <summary>
		/// Rescans the whole player-entry group rather than a change set, so the shown entry
		/// follows the new selection at once.
		/// </summary>
		public void SelectedLeaderboardChanged(MetaEntityId newLeaderboardEntityId) {
			selectedLeaderboardEntityId = newLeaderboardEntityId;
			((IPlayerLeaderboardEntryEventListener)this).PlayerLeaderboardEntryAddedOrRemoved(playerLeaderboardEntries);
		}

		public void SelectedLeaderboardRemoved() {
			selectedLeaderboardEntityId = MetaEntityId.Empty;
			((IPlayerLeaderboardEntryEventListener)this).PlayerLeaderboardEntryAddedOrRemoved(playerLeaderboardEntries);
		}

		public void PublicPlayerInfoChanged(int newLevel, string newDisplayName) {
			PlayerLevelViews.Value = newLevel;
			PlayerDisplayNameViews.Value = newDisplayName;
		}
		public void PublicPlayerInfoRemoved() {
			PlayerLevelViews.Value = 0;
			PlayerDisplayNameViews.Value = string.Empty;
		}
	}
}
