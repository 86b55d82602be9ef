/*
 * Lists the entries of whichever leaderboard is currently selected. The base group view tracks
 * meta entities with a LeaderboardEntry component and keeps those passing Filter;
 * SortedLeaderboardEntryUI is its item type and EntriesParent is supplied as the parent. On a
 * selection change, the view stores the new id, resets its empty-state flags, re-points its
 * per-leaderboard listeners and reapplies Filter to the whole group. The flags tell apart an
 * invalid short code, a social board while Facebook is disconnected, and a social board with no
 * friends.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity {
	public class SelectedLeaderboardView : MetaEntityGroupStateView<SortedLeaderboardEntryUI>, ILeaderboardEntryEventListener, ISelectedLeaderboardUniqueStateListener, ILeaderboardUpdateRequestStateListener, ILeaderboardInvalidShortCodeStateListener, ILeaderboardNotSocialStateListener, IFacebookConnectedUniqueStateListener, IStrangerVillageUniqueStateListener {

		public Transform EntriesParent;
		public BoolViews IsLeaderboardUpdatingViews;
		public BoolViews NoEntriesExistViews;
		public BoolViews NoFriendsExistViews;
		public BoolViews SocialNotConnectedViews;
		public BoolViews IsStrangerVillageBoolViews;

		/// <summary>
		/// The selected leaderboard that Filter compares against; set to Empty when the selection
		/// is removed.
		/// </summary>
		MetaEntityId selectedLeaderboardEntityId;
		protected override Transform UseAsParent { get { return EntriesParent; } }

		public void IsLeaderboardUpdateRequestChanged(bool newValue) {
			IsLeaderboardUpdatingViews.Value = newValue;
		}

		void ILeaderboardEntryEventListener.LeaderboardEntryAddedOrRemoved(ICollection<MetaEntityId> metaEntities) {
			ComponentAddedOrRemoved(metaEntities);
		}

		/// <summary>
		/// The three empty-state flags are reset before the new listeners report, so no message
		/// from the previous leaderboard lingers.
		/// </summary>
		public void SelectedLeaderboardChanged(MetaEntityId newLeaderboardEntityId) {
			selectedLeaderboardEntityId = newLeaderboardEntityId;
			NoFriendsExistViews.Value = false;
			NoEntriesExistViews.Value = false;
			SocialNotConnectedViews.Value = false;

			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			uiEntity.ReplaceLeaderboardUpdateRequestStateListener(newLeaderboardEntityId, this);
			uiEntity.ReplaceLeaderboardInvalidShortCodeStateListener(newLeaderboardEntityId, this);
			uiEntity.ReplaceLeaderboardNotSocialStateListener(newLeaderboardEntityId, this);
			uiEntity.ReplaceStrangerVillageUniqueStateListener(this);
			// for some reason a bug happens when you use social and non-social leaderboards, so this is a bandaid solution.
			ComponentAddedOrRemoved(GetEntityIds());
		}

		public void SelectedLeaderboardRemoved() {
			selectedLeaderboardEntityId = MetaEntityId.Empty;
			NoFriendsExistViews.Value = false;
			NoEntriesExistViews.Value = false;
			SocialNotConnectedViews.Value = false;

			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if(uiEntity.hasLeaderboardUpdateRequestStateListener) {
				uiEntity.RemoveLeaderboardUpdateRequestStateListener();
			}
			if(uiEntity.hasLeaderboardInvalidShortCodeStateListener) {
				uiEntity.RemoveLeaderboardInvalidShortCodeStateListener();
			}
			if(uiEntity.hasLeaderboardNotSocialStateListener) {
				uiEntity.RemoveLeaderboardNotSocialStateListener();
			}
			if(uiEntity.hasFacebookConnectedUniqueStateListener) {
				uiEntity.RemoveFacebookConnectedUniqueStateListener();
			}
			// for some reason a bug happens when you use social and non-social leaderboards, so this is a bandaid solution.
			ComponentAddedOrRemoved(GetEntityIds());
		}

		/// <summary>
		/// Keeps an entry only if it belongs to the selected leaderboard and is not a player
		/// leaderboard entry, which SelectedPlayerLeaderboardEntryUIBehaviour shows separately.
		/// </summary>
		override protected bool Filter(MetaEntityId entityId) {
			MetaEntity entity = GetEntity(entityId);
			return entity.leaderboardEntry.leaderboardEntityId == selectedLeaderboardEntityId && !entity.hasPlayerLeaderboardEntry;
		}

		override protected Entitas.IMatcher<MetaEntity> GetMatcher() {
			return MetaMatcher.LeaderboardEntry;
		}

		override protected void InitializeListener(UIEntity listener) {
			listener.ReplaceLeaderboardEntryEventListener(this);
			listener.ReplaceSelectedLeaderboardUniqueStateListener(this);
		}

		public void IsLeaderboardInvalidShortCodeChanged(bool newValue) {
			NoEntriesExistViews.Value = newValue;
		}

		/// <summary>
		/// The same not-social signal is routed by connection state: while Facebook is disconnected
		/// it drives the connect prompt, otherwise it drives the no-friends message.
		/// </summary>
		public void IsLeaderboardNotSocialChanged(bool newValue) {
			if(!UnityContexts.SharedInstance.UI.isFacebookConnected) {
				SocialNotConnectedViews.Value = newValue;
			} else {
				NoFriendsExistViews.Value = newValue;
			}
		}

		/// <summary>
		/// Queues a Facebook connect request as an action entity.
		/// </summary>
		public void FacebookConnect() {
			UnityContexts.SharedInstance.Action.CreateEntity().isManageFacebookConnectAction = true;
		}

		/// <summary>
		/// Connecting hides the connect prompt; disconnecting shows it again.
		/// </summary>
		public void IsFacebookConnectedChanged(bool newValue) {
			SocialNotConnectedViews.Value = !newValue;
		}

		void IStrangerVillageUniqueStateListener.IsStrangerVillageChanged(bool newValue) {
			IsStrangerVillageBoolViews.Value = newValue;
		}
	}
}
