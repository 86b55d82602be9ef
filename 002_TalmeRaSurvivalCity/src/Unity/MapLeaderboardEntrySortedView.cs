/*
 * Leaderboard row that shows the rank, rank change, change type and village of one
 * leaderboard-entry UI entity, and keeps its own rank so it can be ordered against other rows.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using TalmeRa.SurvivalCity.SVShared;
    using TalmeRa.SurvivalCity.Unity.UI;

    public class MapLeaderboardEntrySortedView : UISortedEntityStateView<MapLeaderboardEntrySortedView>, IMapLeaderboardEntryStateListener
    {
        public IntViews RankViews;
        public IntViews RankDiffViews;
        public VillageStateViews MapVillageView;
        public StringViews RankDiffTypeViews;
        
        private int _rank;
        
        /// <summary>
        /// Orders rows by ascending rank, so rank 1 comes before rank 2.
        /// </summary>
        public override int CompareTo(MapLeaderboardEntrySortedView other)
        {
            return Rank.CompareTo(other.Rank);
        }

        /// <summary>
        /// Every assignment calls UpdateSorting, even when the value has not changed.
        /// </summary>
        public int Rank { get { return _rank; } private set { _rank = value; UpdateSorting();} }
        
        public override void InitializeListener(UIEntityId identifier, UIEntity listener)
        {
            listener.AddMapLeaderboardEntryStateListener(identifier, this);
        }
        void IMapLeaderboardEntryStateListener.MapLeaderboardEntryChanged(UIEntityId newLeaderboardEntityId, int newRank, int newLastRank, DiffType newDiffType, MetaEntityId newVillageEntityId)
        {
            MapVillageView.Value = newVillageEntityId;
            RankViews.Value = newRank;
            RankDiffTypeViews.Value = newDiffType.ToString();
            // The change is new minus last rank: going from 5 to 3 gives -2, and from 3 to 5 gives
            // 2.
            RankDiffViews.Value = newRank - newLastRank;
            // Set last, so all shown values are already updated when sorting is triggered.
            Rank = newRank;
        }

        void IMapLeaderboardEntryStateListener.MapLeaderboardEntryRemoved()
        {
            MapVillageView.Value = MetaEntityId.Empty;
            RankViews.Clear();
            RankDiffTypeViews.Clear();
            RankDiffViews.Clear();
            // Resetting to 0 also calls UpdateSorting, and 0 orders ahead of any positive rank.
            Rank = default(int);
        }
        /// <summary>
        /// CleanUp leaves Rank as it is, so a cleaned row keeps its last sort key.
        /// </summary>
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
