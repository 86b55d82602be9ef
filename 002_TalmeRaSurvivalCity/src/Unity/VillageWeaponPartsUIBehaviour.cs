/*
 * Shows the village's weapon parts and their maximum. Initialize subscribes to the
 * village-resources flag only. When that flag is true, the weapon-parts and maximum listeners are
 * attached to the resources entity's id. Change callbacks then push values to the views, while
 * removals keep the last value shown.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class VillageWeaponPartsUIBehaviour : UIListenerBaseBehaviour, IWeaponPartsStateListener, IVillageResourcesUniqueStateListener, IMaxWeaponPartsStateListener
    {
        public FloatView[] weaponPartsViews;
        public FloatViews maxWeaponPartsViews;

        protected override void BeforeInitialize()
        {
            foreach (var view in weaponPartsViews)
            {
                view.Clear();
            }

            maxWeaponPartsViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddVillageResourcesUniqueStateListener(this);
        }

        public void IsVillageResourcesChanged(bool newValue)
        {
            if (newValue)
            {
                // A false value does nothing, so listeners already attached stay bound to the
                // previous resources id.
                var resourcesId = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.id.value;
                var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
                entity.ReplaceWeaponPartsStateListener(resourcesId, this);
                entity.ReplaceMaxWeaponPartsStateListener(resourcesId, this);
            }
        }

        public void WeaponPartsChanged(int newAmount)
        {
            foreach (var view in weaponPartsViews)
            {
                // The array lets one amount drive several weapon-parts widgets at once.
                view.RawValue = newAmount;
            }
        }

        public void WeaponPartsRemoved()
        {
        }

        public void MaxWeaponPartsChanged(int newAmount)
        {
            maxWeaponPartsViews.Value = newAmount;
        }

        public void MaxWeaponPartsRemoved()
        {
        }
    }
}
