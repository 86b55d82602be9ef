/*
 * Fills the weapon dismantle dialog from the weaponId in the UI context's DismantleWeaponInfo.
 * Template, quality and upgrade level come from the survivor weapon entity, and the weapon type
 * from its balance values. The min and max weapon parts come from the reward bag reached through
 * the dismantle reward for the weapon's total upgrade level. Confirm sends the weaponId in an
 * action, and the response command only fires a trigger view. Every Initialize clears the views
 * first, so missing info or a missing weapon leaves the dialog blank.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class WeaponDismantleUI : UIListenerBaseBehaviour, IDismantleWeaponResponseCommandGroupEventListener
    {
        public StringViews WeaponTypeIdViews;
        public IntViews QualityViews;
        public IntViews UpgradeLevelViews;
        public IntViews WeaponTypeViews;
        public IntViews MaxWeaponPartsViews;
        public IntViews MinWeaponPartsViews;
        public TriggerViews DismantleResponseViews;

        private WeaponId weaponId;

        protected override void BeforeInitialize() 
        {
        }

        protected override void Initialize(UIEntity listener) 
        {
            CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;
            UIContext uiContext = UnityContexts.SharedInstance.UI;
            MetaContext metaContext = UnityContexts.SharedInstance.Contexts.meta;

            // Clear Views
            WeaponTypeIdViews.Clear();
            QualityViews.Clear();
            UpgradeLevelViews.Clear();
            WeaponTypeViews.Clear();
            MaxWeaponPartsViews.Clear();
            MinWeaponPartsViews.Clear();
            DismantleResponseViews.Clear();

            // Reset here so that Confirm sends Empty when no dismantle info is present.
            this.weaponId = WeaponId.Empty;

            if (!uiContext.hasDismantleWeaponInfo)
            {
                return;
            }

            weaponId = uiContext.dismantleWeaponInfo.weaponId;

            // Initialize Listeners
            listener.AddDismantleWeaponResponseCommandGroupEventListener(this);


            // Register the view to the selected weapon
            CoreEntity survivorWeaponEntity = coreContext.GetEntityWithSurvivorWeapon(weaponId);
            // A missing weapon logs an error, but the response listener added above stays
            // registered.
            if (survivorWeaponEntity == null)
            {
                Debug.LogError("No Survivor Weapon Found with weaponId " + weaponId);
                return;
            }
            
            TemplateId weaponTemplateId = survivorWeaponEntity.survivorWeapon.templateId;
            MetaEntity weaponBalanceValuesEntity = metaContext.GetEntityWithWeaponBalanceValues(weaponTemplateId);
            
            WeaponTypeIdViews.Value = weaponTemplateId.value;
            QualityViews.Value = survivorWeaponEntity.totalWeaponUpgradeLevel.value;
            UpgradeLevelViews.Value = survivorWeaponEntity.currentWeaponUpgradeLevel.value;

            WeaponTypeViews.Value = (int)weaponBalanceValuesEntity.weaponBalanceValues.values.weaponTypeId;

            // Reward lookup chain: the total upgrade level selects a dismantle reward entry, and
            // that entry's rewardBagTemplateId selects the reward bag whose min and max amounts
            // are shown. For example, a total level of 3 uses the entry keyed by 3.
            MetaEntity weaponDismantleRewardsBalanceValueEntity = 
                metaContext.GetEntityWithWeaponDismantleRewardsBalanceValue(survivorWeaponEntity.totalWeaponUpgradeLevel.value);
            
            MetaEntity rewardBagBalanceValuesEntity = metaContext.GetEntityWithRewardBagBalanceValues(
                weaponDismantleRewardsBalanceValueEntity.weaponDismantleRewardsBalanceValue.rewardBagTemplateId);

            MaxWeaponPartsViews.Value = rewardBagBalanceValuesEntity.rewardBagBalanceValues.value.balanceValues.maxAmount;
            MinWeaponPartsViews.Value = rewardBagBalanceValuesEntity.rewardBagBalanceValues.value.balanceValues.minAmount;
        }

        public void OnConfirmClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddConfirmDismantleWeaponAction(weaponId);
        }

        public void OnCancelClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelDismantleWeaponAction = true;
        }

        public void DismantleWeaponResponseCommandAdded(CommandEntityId entityId, SVShared.Command.DismantleWeaponResponseCommandComponent component)
        {
            DismantleResponseViews.Trigger();
        }

        public void DismantleWeaponResponseCommandRemoved(CommandEntityId entityId, SVShared.Command.DismantleWeaponResponseCommandComponent component) { }
    }
}
