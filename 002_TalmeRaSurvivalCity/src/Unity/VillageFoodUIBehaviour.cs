using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Shows food, maximum food and food consumption, and sets a starvation flag when stored food
    /// is below consumption. Consumption is subscribed in Initialize. Food and maximum food are
    /// subscribed once the village-resources flag turns true, using the resources entity's id. Both
    /// FoodChanged and FoodConsumptionChanged cache their value and re-run the starvation check, so
    /// the flag updates whichever side changes.
    /// </summary>
    public class VillageFoodUIBehaviour : UIListenerBaseBehaviour, IFoodStateListener, IVillageResourcesUniqueStateListener, IMaxFoodStateListener, IFoodConsumptionUniqueStateListener
    {
        public FloatView[] foodViews;
        public FloatViews maxFoodViews;
        public FloatViews foodConsumptionViews;
        public BoolViews starvationViews;

        /// <summary>
        /// Last received values, kept only for the starvation comparison.
        /// </summary>
        private int food;
        private int foodConsumption;

        /// <summary>
        /// These flags record whether each value has arrived since the last reset, so a default 0
        /// is never compared as if it were real data.
        /// </summary>
        private bool foodSet;
        private bool foodConsumptionSet;

        protected override void BeforeInitialize()
        {
            foreach (var view in foodViews)
            {
                view.Clear();
            }

            maxFoodViews.Clear();
            foodConsumptionViews.Clear();
            starvationViews.Clear();
            // Clearing the flags leaves the starvation views untouched until both food and
            // consumption are reported again.
            foodSet = false;
            foodConsumptionSet = false;
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddVillageResourcesUniqueStateListener(this);
            listener.AddFoodConsumptionUniqueStateListener(this);
        }

        public void FoodChanged(int amount)
        {
            foreach (var view in foodViews)
            {
                view.RawValue = amount;
            }
            food = amount;
            foodSet = true;
            ToggleStarvationViews();
        }

        public void FoodConsumptionChanged(int newValue)
        {
            foodConsumptionViews.Value = newValue;
            foodConsumption = newValue;
            foodConsumptionSet = true;
            ToggleStarvationViews();
        }

        public void FoodConsumptionRemoved()
        {
        }

        public void FoodRemoved()
        {
        }

        public void MaxFoodChanged(int newAmount)
        {
            maxFoodViews.Value = newAmount;
        }

        public void MaxFoodRemoved()
        {

        }

        public void IsVillageResourcesChanged(bool newValue)
        {
            if (newValue)
            {
                var resourcesId = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.id.value;
                var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
                entity.ReplaceFoodStateListener(resourcesId, this);
                entity.ReplaceMaxFoodStateListener(resourcesId, this);
            }
        }

        private void ToggleStarvationViews()
        {
            // The check waits until both values are known. Example: food 3 with consumption 5
            // gives true. Food 5 with consumption 5 gives false, because the comparison is strict.
            if (!foodSet || !foodConsumptionSet)
            {
                return;
            }
            starvationViews.Value = food < foodConsumption;
        }


    }
}
