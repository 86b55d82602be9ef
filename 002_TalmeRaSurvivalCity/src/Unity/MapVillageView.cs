/*
 * Presents a village on the map and reacts to several state listeners on one UI entity.
 * InitializeListener subscribes this view to the village's map slot, public info, owner, id and
 * winner states and binds the village views to the identifier. Each change handler writes its
 * views or fields, and each removal resets them. ScrollToMap finds the matching non-UI view and
 * moves the camera there. VisitVillage queues a visit action using the village id that the id
 * listener stored.
 */
using System;
using System.Linq;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity {

	public class MapVillageView : VillageStateView,
	  IPublicVillageInfoStateListener, 
	  IVillageOfMapStateListener, 
	  IVillageOwnedByPlayerStateListener, IVillageIdStateListener,
    IWinnerOfMapStateListener {

    public BoolViews IsPerishedViews;
    public IntViews DayNumberViews;
    public IntViews MainBuildingLevelViews;
    public PlayerStateViews PlayerViews;
    public TriggerViews LoadVillageStartedViews;
    public VillageStateViews VillageViews;
    public BoolViews IsWinnerOfMapViews;

    /// <summary>
    /// Set from the map-slot state and reset to 0 when it is removed, so slot 0 and no slot look
    /// the same.
    /// </summary>
    public int MapSpotIndex { get; private set; }
	  /// <summary>
	  /// Stays Empty until VillageIdChanged fires; VisitVillage uses it as is.
	  /// </summary>
	  private VillageId villageId;

    public override void InitializeListener(MetaEntityId identifier, UIEntity listener) {
      listener.AddVillageOfMapStateListener(identifier, this);
      listener.AddPublicVillageInfoStateListener(identifier, this);
      listener.AddVillageOwnedByPlayerStateListener(identifier, this);
			listener.AddVillageIdStateListener(identifier, this);
      listener.AddWinnerOfMapStateListener(identifier, this);

      // Binding VillageViews to the identifier lets child views follow the same village entity.
      VillageViews.Value = identifier;
    }

    public void PublicVillageInfoChanged(int newDayNumber, bool newIsPerished, int newMainBuildingLevel, int newLastWonNightUtcSeconds) {
      IsPerishedViews.Value = newIsPerished;
      DayNumberViews.Value = newDayNumber;
      MainBuildingLevelViews.Value = newMainBuildingLevel;
    }

    /// <summary>
    /// Resets to neutral values rather than clearing, so bound UI shows not perished, day 0 and
    /// level 0.
    /// </summary>
    public void PublicVillageInfoRemoved() {
      IsPerishedViews.Value = false;
      DayNumberViews.Value = 0;
      MainBuildingLevelViews.Value = 0;
    }

		public void VillageOfMapChanged(MetaEntityId newMapEntityId, int newMapSpotIndex) {
	    MapSpotIndex = newMapSpotIndex;
		}

		public void VillageOfMapRemoved() {
			MapSpotIndex = 0;
		}

		public void VillageOwnedByPlayerChanged(MetaEntityId newPlayerEntityId) {
			PlayerViews.Value = newPlayerEntityId;
		}

		public void VillageOwnedByPlayerRemoved() {
			PlayerViews.Value = MetaEntityId.Empty;
		}

		/// <summary>
		/// Searches every loaded MapVillageView for one with the same RawValue whose transform is
		/// not a RectTransform, meaning one outside the UI. It lerps the main camera to it in 2D
		/// and does nothing if none is found.
		/// </summary>
		public void ScrollToMap() {
			var otherMapVillageView = FindObjectsOfType<MapVillageView>()
				.FirstOrDefault(c => c.RawValue == RawValue && !(c.transform is RectTransform));

			if (otherMapVillageView != null) {
				Camera.main.GetOrCreateComponent<LerpToTarget>().LerpTo2D(otherMapVillageView.transform);
			}
		}

		public void VisitVillage() {
		  // The player id is Empty, and the current village type is requested.
		  UnityContexts.SharedInstance.Action.CreateEntity()
				.AddVisitVillageAction(PlayerId.Empty, villageId, VillageType.Current);
			LoadVillageStartedViews.Trigger();
		}

		public void VillageIdChanged(VillageId newVillageId) {
			villageId = newVillageId;
		}

		public void VillageIdRemoved() {
			villageId = VillageId.Empty;
		}

		protected override void CleanUp() {
      DayNumberViews.Clear();
      LoadVillageStartedViews.Clear();
      MainBuildingLevelViews.Clear();
      PlayerViews.Clear();
      IsPerishedViews.Clear();
      VillageViews.Clear();
      IsWinnerOfMapViews.Clear();
    }

    public void WinnerOfMapChanged(MetaEntityId newMapEntityId) {
      // Only the presence of the winner state matters; the map id is ignored.
      IsWinnerOfMapViews.Value = true;
    }

    public void WinnerOfMapRemoved() {
      IsWinnerOfMapViews.Value = false;
    }
  }
}
