/*
 * Starts a purchase restore and shows its outcome. RestorePurchases only creates an action entity
 * flagged for restoring. When a restore-purchases response command is added, the listener callback
 * writes the restored count, the success flag and whether the count is above zero into their
 * views, then fires the finished trigger. The views are cleared before initialization so that
 * stale results don't show.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class RestorePurchasesUIBehaviour : UIListenerBaseBehaviour, IRestorePurchasesResponseCommandGroupEventListener
    {
        public IntViews RestoredPurchaseCountViews;
        public BoolViews  RestoreSuccessfulViews;
        public BoolViews  MoreThanZeroRestoredPurchasesViews;
        public TriggerViews  RestorePurchasesFinishedViews;
        
        public void RestorePurchases()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isRestorePurchasesAction = true;
        }

        protected override void BeforeInitialize()
        {
            RestoredPurchaseCountViews.Clear();
            RestoreSuccessfulViews.Clear();
            MoreThanZeroRestoredPurchasesViews.Clear();
            RestorePurchasesFinishedViews.Clear();
        }
        
        protected override void Initialize(UIEntity listener)
        {
            listener.AddRestorePurchasesResponseCommandGroupEventListener(this);
        }

        void IRestorePurchasesResponseCommandGroupEventListener.RestorePurchasesResponseCommandAdded(
            CommandEntityId entityId,
            RestorePurchasesResponseCommandComponent component)
        {
            RestoredPurchaseCountViews.Value = component.purchaseCount;
            RestoreSuccessfulViews.Value = component.successful;
            // Example: a count of 0 sets this to false even when successful is true.
            MoreThanZeroRestoredPurchasesViews.Value = component.purchaseCount > 0;
            RestorePurchasesFinishedViews.Trigger();
        }

        /// <summary>
        /// Removal of the response is ignored, so the views keep the last result.
        /// </summary>
        void IRestorePurchasesResponseCommandGroupEventListener.RestorePurchasesResponseCommandRemoved(
            CommandEntityId entityId,
            RestorePurchasesResponseCommandComponent component)
        {
        }
    }
}
