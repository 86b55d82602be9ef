/*
 * Shows the income tied to destroying a ruin and turns the confirm and cancel buttons into action
 * entities. Init clears the income views and registers this menu on a UI listener entity, reusing
 * the stored one or creating it. CleanUp destroys that entity and resets the id, so each Init
 * pairs with one CleanUp.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class DestroyRuinUI : UIMenu, IIncomeForBuildingInfoUniqueStateListener
    {
        public IncomeViews incomeViews;
        private UIEntityId listenerEntityId;

        protected override void Init()
        {
            incomeViews.Clear();

            // A null result means no entity exists for the stored id, as after CleanUp; the new
            // entity's id is kept so that CleanUp can find it again.
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            if (listener == null)
            {
                listener = UnityContexts.SharedInstance.UI.CreateEntity();
                listenerEntityId = listener.id.value;
            }

            listener.AddIncomeForBuildingInfoUniqueStateListener(this);
        }

        protected override void CleanUp()
        {
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            listener.Destroy();
            listenerEntityId = UIEntityId.Empty;
        }

        public void OnConfirmDestroyRuinClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isConfirmDestroyRuinAction = true;
        }

        public void OnCancelDestroyRuinClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelDestroyRuinAction = true;
        }

        public void IncomeForBuildingInfoChanged(Income newValue)
        {
            incomeViews.Value = newValue;
        }

        public void IncomeForBuildingInfoRemoved()
        {
        }
    }
}
