/*
 * Lists as sorted rows the leaderboard-entry UI entities that belong to the one leaderboard chosen
 * through LeaderboardFilter. Entry add and remove events and changes of the filter both run the
 * base sync again, which keeps only entries that pass Filter.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using System.Collections.Generic;
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared;
    using TalmeRa.SurvivalCity.Unity.UI;

    public class MapLeaderboardUIBehaviour : UIEntityGroupStateView<MapLeaderboardEntrySortedView>, IMapLeaderboardEntryEventListener
    {
        private UIEntityId _leaderboardEntityId;
        public UIEntityId LeaderboardFilter
        {
            get
            {
                return _leaderboardEntityId;
            }
            set
            {
                _leaderboardEntityId = value;
                // Syncs again at once with all current entry ids, so Filter is applied with the
                // new value.
                ComponentAddedOrRemoved(GetEntityIds());
            }
        }

        protected override IMatcher<UIEntity> GetMatcher()
        {
            return UIMatcher.MapLeaderboardEntry;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceMapLeaderboardEntryEventListener(this);
        }

        void IMapLeaderboardEntryEventListener.MapLeaderboardEntryAddedOrRemoved(ICollection<UIEntityId> uIEntities)
        {
            ComponentAddedOrRemoved(uIEntities);
        }

        protected override bool Filter(UIEntityId entityId)
        {
            UIEntity uiEntity = GetEntity(entityId);
            // With the filter set to leaderboard A, an entry whose leaderboardEntityId is B is
            // left out; with Empty, only entries that reference Empty pass.
            return uiEntity.mapLeaderboardEntry.leaderboardEntityId == _leaderboardEntityId;
        }
    }
}
