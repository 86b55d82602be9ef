/*
 * Shows the weapon-parts cost of the next upgrade beside the weapon parts currently held, but only
 * while the weapon-parts submenu flag is on. The menu-state listener is registered once in
 * Initialize. When the flag turns on, two more listeners are attached to the same UI listener
 * entity, keyed to the submenu entity's id, and they push amounts into the two int views. When the
 * flag turns off those listeners are removed, and the Removed callbacks clear the matching view.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
	public class WeaponDetailsWeaponPartsMenuUI : UIListenerBaseBehaviour, IWeaponDetailsWeaponPartsMenuUniqueStateListener, IWeaponUpgradeCostsCurrentWeaponPartsStateListener, IWeaponUpgradeCostsWeaponPartsStateListener
	{
		public IntViews upgradeCostsViews;
		public IntViews weaponPartsViews;

		protected override void BeforeInitialize()
		{
			this.upgradeCostsViews.Clear();
			this.weaponPartsViews.Clear();
		}

		protected override void Initialize(UIEntity listener)
		{
			listener.ReplaceWeaponDetailsWeaponPartsMenuUniqueStateListener(this);
		}

		public void IsWeaponDetailsWeaponPartsMenuChanged(bool newValue)
		{
			// The listener entity is looked up on every change; if it no longer exists, the flag
			// change is ignored.
			var uiEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(this.listenerId);
			
			if(uiEntity != null)
			{
				if (newValue)
				{
                    UIEntityId weaponDetialsWeaponPartsMenuButtonId = UnityContexts.SharedInstance.UI.weaponDetailsWeaponPartsMenuEntity.id.value;
					uiEntity.ReplaceWeaponUpgradeCostsCurrentWeaponPartsStateListener(weaponDetialsWeaponPartsMenuButtonId, this);
					uiEntity.ReplaceWeaponUpgradeCostsWeaponPartsStateListener(weaponDetialsWeaponPartsMenuButtonId, this);
				}
				else
				{
					uiEntity.RemoveWeaponUpgradeCostsCurrentWeaponPartsStateListener();
					uiEntity.RemoveWeaponUpgradeCostsWeaponPartsStateListener();
				}
			}
		}

		public void WeaponUpgradeCostsCurrentWeaponPartsChanged(int newAmount)
		{
			this.weaponPartsViews.Value = newAmount;
		}

		public void WeaponUpgradeCostsCurrentWeaponPartsRemoved()
		{
			this.weaponPartsViews.Clear();
		}

		public void WeaponUpgradeCostsWeaponPartsChanged(int newAmount)
		{
			this.upgradeCostsViews.Value = newAmount;
		}

		public void WeaponUpgradeCostsWeaponPartsRemoved()
		{
			this.upgradeCostsViews.Clear();
		}
	}
}
