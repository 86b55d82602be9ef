/*
 * Unsorted leaderboard row that shows the rank, rank change, change type and village of one
 * leaderboard-entry UI entity.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using TalmeRa.SurvivalCity.SVShared;
    using TalmeRa.SurvivalCity.Unity.UI;

    public class MapLeaderboardEntryView : UIEntityStateView, IMapLeaderboardEntryStateListener
    {
        public IntViews RankViews;
        public IntViews RankDiffViews;
        public VillageStateViews MapVillageView;
        public StringViews RankDiffTypeViews;
        
        public override void InitializeListener(UIEntityId identifier, UIEntity listener)
        {
            // Uses Add rather than Replace, so the listener entity must not already carry this
            // listener component.
            listener.AddMapLeaderboardEntryStateListener(identifier, this);
        }
        void IMapLeaderboardEntryStateListener.MapLeaderboardEntryChanged(UIEntityId newLeaderboardEntityId, int newRank, int newLastRank, DiffType newDiffType, MetaEntityId newVillageEntityId)
        {
            MapVillageView.Value = newVillageEntityId;
            RankViews.Value = newRank;
            RankDiffTypeViews.Value = newDiffType.ToString();
            // The change is new minus last rank: a move from rank 4 to rank 1 shows -3.
            RankDiffViews.Value = newRank - newLastRank;
        }

        void IMapLeaderboardEntryStateListener.MapLeaderboardEntryRemoved()
        {
            // On removal the village view gets the empty id instead of being cleared.
            MapVillageView.Value = MetaEntityId.Empty;
            RankViews.Clear();
            RankDiffTypeViews.Clear();
            RankDiffViews.Clear();
        }
        protected override void CleanUp()
        {
            RankViews.Clear();
            MapVillageView.Clear();
            RankDiffTypeViews.Clear();
            RankDiffViews.Clear();
			MapVillageView.Clear();
        }
    }
}
