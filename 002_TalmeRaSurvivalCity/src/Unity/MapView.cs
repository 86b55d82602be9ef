/*
 * Drives one map entry's UI from map state: whether rewards were claimed, the countdown, the
 * winner, the first reward id, and whether this is the map the world map UI shows.
 * InitializeListener replaces six listeners on the UI entity. Five are keyed by the bound map
 * entity id; the world-map listener is unique state. Each callback writes straight into its child
 * views, and CleanUp clears all nine. ClaimMapRewards issues a command and fires a trigger when a
 * reward response appears.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity
{
    public class MapView : MapStateView, IMapCountdownTargetListener, IMapRewardsClaimedStateListener, IWorldmapUIUniqueStateListener, IMapIdStateListener, IMapWinnerStateListener, IMapRewardsStateListener, IRewardResponseCommandGroupEventListener
    {
        public BoolViews RewardsClaimedViews;
        public BoolViews HasCountdownViews;
        public MapCountdownStateViews MapCountdownViews;
        public BoolViews IsCurrentMapUIViews;
        public BoolViews HasWinnerViews;
        public PlayerStateViews WinnerPlayerViews;
        public IntViews IndexViews;
        public StringViews RewardIdViews;
        public TriggerViews RewardClaimInitializedViews;
        /// <summary>
        /// Map id of the bound entity. It is compared with the world map's id and sent with the
        /// claim command.
        /// </summary>
        private MapId targetMapId;
        /// <summary>
        /// Map id the world map UI currently shows, or Empty once that state is removed.
        /// </summary>
        private MapId worldmapMapId;

        protected override void CleanUp()
        {
            RewardsClaimedViews.Clear();
            HasCountdownViews.Clear();
            MapCountdownViews.Clear();
            IsCurrentMapUIViews.Clear();
            HasWinnerViews.Clear();
            WinnerPlayerViews.Clear();
            IndexViews.Clear();
            RewardIdViews.Clear();
            RewardClaimInitializedViews.Clear();
        }

        public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
        {
            listener.ReplaceMapRewardsClaimedStateListener(identifier, this);
            listener.ReplaceMapCountdownTargetListener(identifier, this);
            listener.ReplaceWorldmapUIUniqueStateListener(this);
            listener.ReplaceMapIdStateListener(identifier, this);
            listener.ReplaceMapWinnerStateListener(identifier, this);
            listener.ReplaceMapRewardsStateListener(identifier, this);
        }

        void IMapRewardsClaimedStateListener.IsMapRewardsClaimedChanged(bool newValue)
        {
            RewardsClaimedViews.Value = newValue;
        }

        void IMapCountdownTargetListener.MapCountdownAdded(MetaEntityId entityId, MapCountdownComponent component)
        {
            HasCountdownViews.Value = true;
            // The countdown views receive the entity id passed with the added countdown component.
            MapCountdownViews.Value = entityId;
        }

        void IMapCountdownTargetListener.MapCountdownRemoved(MetaEntityId entityId, MapCountdownComponent component)
        {
            HasCountdownViews.Value = false;
            MapCountdownViews.Value = MetaEntityId.Empty;
        }

        void IMapIdStateListener.MapIdChanged(MapId newMapId)
        {
            targetMapId = newMapId;

            // Both id callbacks and both world-map callbacks end with this refresh, so the flag is
            // recomputed whichever side changes.
            UpdateCurrentMapidViews();
        }

        void IMapIdStateListener.MapIdRemoved()
        {
            targetMapId = MapId.Empty;

            UpdateCurrentMapidViews();
        }

        void IWorldmapUIUniqueStateListener.WorldmapUIChanged(MapId newMapId)
        {
            worldmapMapId = newMapId;

            UpdateCurrentMapidViews();
        }

        void IWorldmapUIUniqueStateListener.WorldmapUIRemoved()
        {
            worldmapMapId = MapId.Empty;

            UpdateCurrentMapidViews();
        }

        private void UpdateCurrentMapidViews()
        {
            // True when the bound map and the world map hold the same id. For example, after both
            // states are removed, both sides hold MapId.Empty.
            IsCurrentMapUIViews.Value = targetMapId == worldmapMapId;
        }

        void IMapWinnerStateListener.MapWinnerChanged(MetaEntityId newPlayerEntityId, MetaEntityId newVillageEntityId)
        {
            HasWinnerViews.Value = true;
            // Only the player id is shown; the village id from the winner state is not used here.
            WinnerPlayerViews.Value = newPlayerEntityId;
        }

        void IMapWinnerStateListener.MapWinnerRemoved()
        {
            HasWinnerViews.Value = false;
            WinnerPlayerViews.Value = MetaEntityId.Empty;
        }

        void IMapRewardsStateListener.MapRewardsChanged(string[] newRewardLootIds)
        {
            // Only the first reward id is shown. A null or empty array leaves the previous value
            // in place.
            if (newRewardLootIds != null && newRewardLootIds.Length > 0)
            {
                RewardIdViews.Value = newRewardLootIds[0];
            }
        }

        void IMapRewardsStateListener.MapRewardsRemoved()
        {
            // Removal resets the id to an empty string instead of clearing the views.
            RewardIdViews.Value = string.Empty;
        }

        public void ClaimMapRewards()
        {
            var listenerEntity = GetListenerEntity();
            // Attaches the response listener before the command entity is created, so it is
            // already in place when a response appears.
            listenerEntity.AddRewardResponseCommandGroupEventListener(this);

            // The command carries targetMapId, which is the id last set by MapIdChanged.
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddClaimMapRewardCommand(targetMapId);
        }

        void IRewardResponseCommandGroupEventListener.RewardResponseCommandAdded(CommandEntityId entityId, RewardResponseCommandComponent component)
        {
            var listenerEntity = GetListenerEntity();
            // Detaching on the first response makes the listener fire once per claim. Any response
            // that is added while it is attached fires the trigger, because the component is not
            // checked; the next claim attaches it again.
            listenerEntity.RemoveRewardResponseCommandGroupEventListener();

            RewardClaimInitializedViews.Trigger();
        }

        void IRewardResponseCommandGroupEventListener.RewardResponseCommandRemoved(CommandEntityId entityId, RewardResponseCommandComponent component)
        {
        }
    }
}
