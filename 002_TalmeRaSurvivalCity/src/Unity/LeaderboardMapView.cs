/*
 * Shows the leaderboard of the map held by the bound entity, by pointing a
 * MapLeaderboardUIBehaviour at that leaderboard. InitializeListener subscribes to map id changes.
 * On each change the map id is stored, a leaderboard add and remove listener is put on the view's
 * listener entity, and the current leaderboard UI entities are scanned at once. The scan sets the
 * child view's filter to the first leaderboard whose map id matches, or to Empty when none
 * matches.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using System.Collections.Generic;
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared;
    using TalmeRa.SurvivalCity.Unity.UI;

	public class LeaderboardMapView : MapStateView, IMapLeaderboardEventListener, IMapIdStateListener
    {
        public BoolViews RewardsClaimedViews;
		public BoolViews HasCountdownViews;
        public GameTimeViews RemainingCountdownTimeViews;
		public GameTimeViews TotalCountdownTimeViews;
		/// <summary>
		/// Child list whose LeaderboardFilter the scan below sets.
		/// </summary>
		public MapLeaderboardUIBehaviour mapLeaderboardView; 
		private MapId mapIdFilter;

		private IContext<UIEntity> Context
		{
			get { return UnityContexts.SharedInstance.UI; }
		}

		public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
		{
			listener.ReplaceMapIdStateListener(identifier, this);
		}

		private void AddLeaderboardEntryListener()
		{
			
		}

		private void RemoveLeaderboardEntryListener()
		{
			
			
		}

        void IMapLeaderboardEventListener.MapLeaderboardAddedOrRemoved(ICollection<UIEntityId> uIEntities)
        {
            foreach (var idEntityId in uIEntities)
            {
                UIEntity listener = Context.GetEntityWithId(idEntityId);
                // The first match wins; later leaderboards with the same map id are not looked at.
                if (listener.mapLeaderboard.mapId == mapIdFilter)
                {
                    mapLeaderboardView.LeaderboardFilter = listener.id.value;
                    return;
                }
            }
            // Reached only when no leaderboard matches the stored map id.
            mapLeaderboardView.LeaderboardFilter = UIEntityId.Empty;
        }

        void IMapIdStateListener.MapIdChanged(MapId newMapId)
        {
            mapIdFilter = newMapId;
            
            UIEntity listener = GetListenerEntity();
            // Without a listener entity nothing is registered or scanned, but the map id is still
            // stored.
            if (listener == null)
                return;
            listener.ReplaceMapLeaderboardEventListener(this);
            
            // Runs the same handler once over every existing leaderboard, so leaderboards that
            // were present before registering are matched too.
            UIEntityIdGroupWrapper group = new UIEntityIdGroupWrapper(Context.GetGroup(UIMatcher.MapLeaderboard),Context);
            ((IMapLeaderboardEventListener)this).MapLeaderboardAddedOrRemoved(group);
        }

        void IMapIdStateListener.MapIdRemoved()
        {
            UIEntity listener = GetListenerEntity();
            if (listener == null)
                return;

            if (listener.hasMapLeaderboardEventListener)
            {
                listener.RemoveMapLeaderboardEventListener();
            }
            // The stored map id is reset only when a listener entity exists.
            mapIdFilter = MapId.Empty;
        }
        protected override void CleanUp()
		{
			// Clears every child view held here, including the leaderboard list.
			HasCountdownViews.Clear();
			mapLeaderboardView.Clear();
			RemainingCountdownTimeViews.Clear();
			RewardsClaimedViews.Clear();
			TotalCountdownTimeViews.Clear();
        }
    }
}
