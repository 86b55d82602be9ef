/*
 * Binds the map a village sits on to nested map views, following the village-of-map state. Removal
 * resets the views to an Empty map id.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity {
  public class VillageToMapView : VillageStateView, IVillageOfMapStateListener {
    public MapStateViews MapStateViews;

    public override void InitializeListener(MetaEntityId identifier, UIEntity listener) {
      // Replace instead of Add allows repeated initialization on the same listener entity.
      listener.ReplaceVillageOfMapStateListener(identifier, this);
    }

    protected override void CleanUp() {
      MapStateViews.Clear();
    }

		public void VillageOfMapChanged(MetaEntityId newMapEntityId, int newMapSpotIndex) {
	    // Only the map entity id is used; the spot index is ignored.
	    MapStateViews.Value = newMapEntityId;
		}

		public void VillageOfMapRemoved() {
	    MapStateViews.Value = MetaEntityId.Empty;
		}
	}
}
