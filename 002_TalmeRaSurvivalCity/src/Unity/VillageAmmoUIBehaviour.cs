/*
 * Shows the village's ammo, maximum ammo and ammo consumption. Consumption is a unique state, so
 * Initialize subscribes to it directly. Ammo and maximum ammo belong to the village resources
 * entity, so they are subscribed only once the village-resources flag turns true and that entity's
 * id can be read. Every change callback writes straight to its views. The removal callbacks do
 * nothing, so the views keep their last value.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class VillageAmmoUIBehaviour : UIListenerBaseBehaviour, IAmmoStateListener, IVillageResourcesUniqueStateListener, IMaxAmmoStateListener, IAmmoConsumptionUniqueStateListener
    {
        public FloatView[] ammoViews;
        public FloatViews maxAmmoViews;
        public FloatViews ammoConsumptionViews;

        protected override void BeforeInitialize()
        {
            foreach (var view in ammoViews)
            {
                view.Clear();
            }
            maxAmmoViews.Clear();
            ammoConsumptionViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddVillageResourcesUniqueStateListener(this);
            listener.AddAmmoConsumptionUniqueStateListener(this);
        }

        public void AmmoChanged(int amount)
        {
            // Every widget in the array gets the same raw count, so several places can show one
            // ammo figure.
            foreach (var view in ammoViews)
            {
                view.RawValue = amount;
            }
        }

        public void AmmoConsumptionChanged(int newValue)
        {
            ammoConsumptionViews.Value = newValue;
        }

        public void AmmoConsumptionRemoved()
        {
        }

        public void AmmoRemoved()
        {
        }

        public void MaxAmmoChanged(int newAmount)
        {
            maxAmmoViews.Value = newAmount;
        }

        public void MaxAmmoRemoved()
        {
        }

        public void IsVillageResourcesChanged(bool newValue)
        {
            if (newValue)
            {
                var resourcesId = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.id.value;
                var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
                // Using Replace instead of Add means a repeated true signal points both listeners
                // at the current resources entity without failing on an existing component.
                entity.ReplaceAmmoStateListener(resourcesId, this);
                entity.ReplaceMaxAmmoStateListener(resourcesId, this);
            }
        }
    }
}
