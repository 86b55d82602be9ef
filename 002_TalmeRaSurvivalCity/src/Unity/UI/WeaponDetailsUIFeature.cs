/*
 * Assembles the weapon details systems in run order. The destroy-flag system for old menu items
 * comes before the one that creates items for the new type, so a type change clears only the
 * previous items.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
	public class WeaponDetailsUIFeature : Feature{
		public WeaponDetailsUIFeature(UIContext uiContext, CoreContext coreContext, MetaContext metaContext, ActionContext actionContext) {
			Add(new CreateWeaponDetailsTypeCategoryMenuItemUIsOnWeaponDetailsWindowSystem(uiContext));
			Add(new SelectWeaponDetailsTypeCategoryOnCreateWeaponDetailsWindowSystem(uiContext));
			Add(new DestroyFlagCurrentWeaponDetailsMenuItemUIsOnShowForTypeChangedSystem(uiContext));
			Add(new CreateWeaponDetailsMenuItemUIsOnShowForTypeChangedSystem(uiContext, coreContext));
			Add(new OnSelectWeaponDetailsCategoryChangeShowForTypeSystem(uiContext, actionContext));
			Add(new WeaponUpgradeFeature(uiContext, coreContext, metaContext));

		}
	}
}
