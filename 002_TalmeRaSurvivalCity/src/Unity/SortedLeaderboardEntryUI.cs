/*
 * One row of the leaderboard list, bound to a single leaderboard-entry meta entity. Its entry
 * listener fills rank, score and location, then points player and public-info listeners at the
 * entry's player so that level and display name follow that player. Rows sort by rank through
 * CompareTo, and the Rank setter calls UpdateSorting on each change. Comparing the row's player
 * with the active player drives the IsActivePlayer binding, and the visit methods queue village
 * visits for the row's player.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using System;

using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity {
	public class SortedLeaderboardEntryUI : MetaSortedEntityStateView<SortedLeaderboardEntryUI>, ILeaderboardEntryStateListener, IPublicPlayerInfoStateListener, IPlayerUniqueStateListener, IPlayerStateListener {
		public IntViews RankViews;
		public IntViews ScoreViews;
		public StringViews CountryViews;
		public StringViews CityViews;
		public StringViews DateViews;
		public IntViews PlayerLevelViews;
		public StringViews PlayerDisplayNameViews;
		public BoolViews HasPlayerDisplayNameViews;
		public BoolViews IsActivePlayerViews;

		/// <summary>
		/// activePlayerId tracks the unique player state, and rankPlayerId tracks the player of
		/// this row's entry.
		/// </summary>
		int _rank;
		PlayerId activePlayerId;
		PlayerId rankPlayerId;

		public int Rank {
			get { return _rank; }
			set {
				_rank = value;
				RankViews.Value = value;
				UpdateSorting();
			}
		}

		/// <summary>
		/// Sorts ascending by rank, so rank 1 comes before rank 2. A removed entry has Rank 0 and
		/// compares below every positive rank.
		/// </summary>
		override public int CompareTo(SortedLeaderboardEntryUI other)
		{
			return Rank.CompareTo(other.Rank);
		}

		override public void InitializeListener(MetaEntityId identifier, UIEntity listener) {
			listener.ReplaceLeaderboardEntryStateListener(identifier, this);
			listener.ReplacePlayerUniqueStateListener(this);
		}

		public void LeaderboardEntryChanged(MetaEntityId newLeaderboardEntityId, MetaEntityId newPlayerEntityId, int newRank, int newScore, string newCountry, string newCity, DateTime newDate) {
			Rank = newRank;
			ScoreViews.Value = newScore;
			CountryViews.Value = newCountry;
			CityViews.Value = newCity;
			DateViews.Value = newDate.ToString();

			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			uiEntity.ReplacePlayerStateListener(newPlayerEntityId, this);
			uiEntity.ReplacePublicPlayerInfoStateListener(newPlayerEntityId, this);
		}

		public void LeaderboardEntryRemoved() {
			Rank = 0;
			ScoreViews.Value = 0;
			CountryViews.Value = string.Empty;
			CityViews.Value = string.Empty;
			DateViews.Value = string.Empty;

			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if(uiEntity.hasPlayerStateListener) {
				uiEntity.RemovePlayerStateListener();
			}
			if(uiEntity.hasPublicPlayerInfoStateListener) {
				uiEntity.RemovePublicPlayerInfoStateListener();
			}
		}

		public void PublicPlayerInfoChanged(int newLevel, string newDisplayName) {
			PlayerLevelViews.Value = newLevel;
			PlayerDisplayNameViews.Value = newDisplayName;
			HasPlayerDisplayNameViews.Value = !string.IsNullOrEmpty(newDisplayName);
		}
		public void PublicPlayerInfoRemoved() {
			PlayerLevelViews.Value = 0;
			PlayerDisplayNameViews.Value = string.Empty;
			HasPlayerDisplayNameViews.Value = false;
		}

		/// <summary>
		/// Compares against the core context's player rather than the UI's active player, so it
		/// returns true for each row whose player differs from that id.
		/// </summary>
		public bool IsVisitPlayerStranger() {
			return UnityContexts.SharedInstance.Contexts.core.player.playerId != rankPlayerId;
		}

		/// <summary>
		/// Both visit methods pass an empty village id and differ only in the village type, Current
		/// here versus Record below.
		/// </summary>
		public void VisitPlayer() {
			UnityContexts.SharedInstance.Action.CreateEntity().AddVisitVillageAction(rankPlayerId, VillageId.Empty, VillageType.Current);
		}

		public void ShowRecordVillage() {
			UnityContexts.SharedInstance.Action.CreateEntity().AddVisitVillageAction(rankPlayerId, VillageId.Empty, VillageType.Record);
		}

		/// <summary>
		/// Requires a non-empty active player, so two Empty ids never mark a row as the active
		/// player.
		/// </summary>
		void UpdateIsActivePlayerViews() {
			IsActivePlayerViews.Value = activePlayerId != PlayerId.Empty && activePlayerId == rankPlayerId;
		}

		void IPlayerUniqueStateListener.PlayerChanged(PlayerId newPlayerId) {
			activePlayerId = newPlayerId;
			UpdateIsActivePlayerViews();
		}

		void IPlayerUniqueStateListener.PlayerRemoved() {
			activePlayerId = PlayerId.Empty;
			UpdateIsActivePlayerViews();
		}

		void IPlayerStateListener.PlayerChanged(PlayerId newId) {
			rankPlayerId = newId;
			UpdateIsActivePlayerViews();
		}

		void IPlayerStateListener.PlayerRemoved() {
			rankPlayerId = PlayerId.Empty;
			UpdateIsActivePlayerViews();
		}

		protected override void CleanUp() {
			RankViews.Clear();
			ScoreViews.Clear();
			CountryViews.Clear();
			CityViews.Clear();
			DateViews.Clear();
			PlayerLevelViews.Clear();
			PlayerDisplayNameViews.Clear();
			HasPlayerDisplayNameViews.Clear();
			IsActivePlayerViews.Clear();
		}
	}
}
