/*
 * Drives the rush-building prompt. Init clears the cost views and registers for building-cost
 * updates on a reused or newly created UI entity, CleanUp destroys that entity and resets the id,
 * and each button click creates one action entity flagged confirm or cancel.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
    public class RushBuildungUI : UIMenu, ICostsForBuildingInfoUniqueStateListener
    {
        public CostsViews requiredCurrencyViews;
        private UIEntityId listenerEntityId;

        protected override void Init()
        {
            requiredCurrencyViews.Clear();

            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener == null)
            {
                listener = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listener.id.value;
            }

            listener.AddCostsForBuildingInfoUniqueStateListener(this);
        }

        protected override void CleanUp()
        {
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            listener.Destroy();
            listenerEntityId = UIEntityId.Empty;
        }

        public void OnConfirmRushBuildingClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isConfirmRushBuildingAction = true;
        }

        public void OnCancelRushBuildingClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelRushBuildingAction = true;
        }

        /// <summary>
        /// Only the remaining costs are shown and the initial costs are ignored, so the view
        /// reflects what is still owed rather than the original price.
        /// </summary>
        public void CostsForBuildingInfoChanged(Costs newRemainingCosts, Costs newInitialCosts)
        {
            requiredCurrencyViews.Value = newRemainingCosts;
        }

        /// <summary>
        /// Removal leaves the last costs on screen until the next Init clears them.
        /// </summary>
        public void CostsForBuildingInfoRemoved()
        {
        }
    }
}
