/*
 * Shows, for one meta entity, a map countdown's remaining seconds and the village and player that
 * own it. Countdown changes store the end time and turn on a per-frame update, while owner changes
 * go straight to the owner views. Removal events stop the update or reset the owners to empty ids.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using TalmeRa.SurvivalCity.SVShared;
    using UI;
    using UnityEngine;

    public class MapCountdownView : MapCountdownStateView, IMapCountdownStateListener, IMapCountdownOwnerStateListener
    {
        public IntViews RemainingTimeViews;
        public VillageStateViews OwnerVillageViews;
        public PlayerStateViews OwnerPlayerViews;
        
        private bool countdownActive;
        private long endUtcSeconds;

        private void Update()
        {
            if (countdownActive)
            {
                long utcSeconds = Singletons.UtcTimeService.NowInSeconds;
                // Remaining time is clamped at zero: with an end of 1000 and a current time of 940
                // it shows 60, and at 1005 it shows 0, not -5.
                RemainingTimeViews.Value = Mathf.Max(0, (int)(endUtcSeconds - utcSeconds));
            }
        }

        #region implemented abstract members of StateView

        public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
        {
            // Both listeners register on the same listener entity, one for timing and one for
            // ownership.
            listener.ReplaceMapCountdownStateListener(identifier, this);
            listener.ReplaceMapCountdownOwnerStateListener(identifier, this);
        }

        protected override void CleanUp()
        {
            RemainingTimeViews.Clear();
            OwnerVillageViews.Clear();
            OwnerPlayerViews.Clear();
        }
        #endregion

        void IMapCountdownStateListener.MapCountdownChanged(MetaEntityId newMapEntityId, 
            long newStartUtcSeconds, long newEndUtcSeconds)
        {
            // The start time is not used; only the end time drives the display.
            endUtcSeconds = newEndUtcSeconds;
            countdownActive = true;
        }

        void IMapCountdownStateListener.MapCountdownRemoved()
        {
            // Stops the per-frame update; the last remaining time shown stays until CleanUp clears
            // it.
            endUtcSeconds = 0;
            countdownActive = false;
        }

        void IMapCountdownOwnerStateListener.MapCountdownOwnerChanged(MetaEntityId newPlayerEntityId, MetaEntityId newVillageEntityId)
        {
            OwnerVillageViews.Value = newVillageEntityId;
            OwnerPlayerViews.Value = newPlayerEntityId;
        }

        void IMapCountdownOwnerStateListener.MapCountdownOwnerRemoved()
        {
            // Empty ids reset the owner views when the countdown has no owner.
            OwnerVillageViews.Value = MetaEntityId.Empty;
            OwnerPlayerViews.Value = MetaEntityId.Empty;
        }
    }
}
