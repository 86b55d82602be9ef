/*
 * On each upgrade-weapon command, looks up the targeted core weapon entity and then the meta
 * balance values for its weapon template. It writes the upgrade values into the stat views, scaled
 * for display, and then fires the stats-changed trigger so listeners react once all values are in
 * place.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class WeaponChangedOnWeaponUpgradeUI : UIListenerBaseBehaviour, IUpgradeWeaponCommandGroupEventListener
    {
        public FloatViews damageViews;
        public FloatViews rateOfFireViews;
        public FloatViews rangeViews;
        public FloatViews critChanceViews;
        public FloatViews accuracyViews;
        public TriggerViews statsChangedTriggerViews;

        private UIEntityId listenerEntityId;

        protected override void BeforeInitialize()
        {
            damageViews.Clear();
            rateOfFireViews.Clear();
            rangeViews.Clear();
            critChanceViews.Clear();
            accuracyViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddUpgradeWeaponCommandGroupEventListener(this);
        }

        public void UpgradeWeaponCommandAdded(CommandEntityId entityId, UpgradeWeaponCommandComponent component)
        {
            var weaponEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(component.entityId);
            var weaponBalanceValues = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithWeaponBalanceValues(weaponEntity.weaponTemplate.value);
            WeaponUpgradeValues upgradeValues = weaponBalanceValues.weaponBalanceValues.values.upgradeValues;
            
            
            damageViews.Value = upgradeValues.damage;
            // The cooldown is converted with GetTimeForTicks, then 60 is divided by that time and
            // the result by 100. A time of 0.5 gives 60 / 0.5 / 100 = 1.2. A time of 0 gives
            // infinity, which is shown as 0.
            var rateOfFire = 60/Singletons.TickTimeConverter.GetTimeForTicks(upgradeValues.cooldown)/100;
            rateOfFireViews.Value = float.IsInfinity(rateOfFire) ? 0 : rateOfFire;
            // Range is shown times 10, while crit chance and accuracy are shown times 100, so a
            // chance of 0.05 reads 5.
            rangeViews.Value = upgradeValues.range * 10;
            critChanceViews.Value = upgradeValues.crit.chance * 100;
            accuracyViews.Value = upgradeValues.accuracy.value * 100;
            
            statsChangedTriggerViews.Trigger();
        }

        public void UpgradeWeaponCommandRemoved(CommandEntityId entityId, UpgradeWeaponCommandComponent component)
        {
        }
    }
}
