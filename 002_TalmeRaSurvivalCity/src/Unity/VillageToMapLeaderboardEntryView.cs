/*
 * Links a village view to its map leaderboard entry. The entry's UI entity id is placed in the
 * entry view when the entry is added and set back to Empty when it is removed.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity {
  public class VillageToMapLeaderboardEntryView : VillageStateView, IMapLeaderboardEntryTargetListener {
		public MapLeaderboardEntryView MapStateViews;

    public override void InitializeListener(MetaEntityId identifier, UIEntity listener) {
      // Replace allows the same listener entity to be initialized again without throwing.
      listener.ReplaceMapLeaderboardEntryTargetListener(identifier, this);
    }

    protected override void CleanUp() {
      MapStateViews.Clear();
    }

    public void MapLeaderboardEntryAdded(UIEntityId entityId, MapLeaderboardEntryComponent component) {
      MapStateViews.RawValue = entityId;
    }

    public void MapLeaderboardEntryRemoved(UIEntityId entityId, MapLeaderboardEntryComponent component) {
      MapStateViews.RawValue = UIEntityId.Empty;
    }
  }
}
