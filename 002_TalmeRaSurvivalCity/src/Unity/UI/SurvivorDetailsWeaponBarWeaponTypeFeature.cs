/*
 * Orders the item systems. Old items are flagged for destruction before new weapon items are
 * created. Equipped flags are set once the items exist. Empty filler items come last.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class SurvivorDetailsWeaponBarWeaponTypeFeature : Feature {
		public SurvivorDetailsWeaponBarWeaponTypeFeature(UIContext uiContext, CoreContext coreContext)
		{
			Add(new FlagDestroyOldWeaponBarItemsOnWeaponBarWeaponTypeChangedSystem(uiContext));
			Add(new OnRemoveWeaponRemoveWeaponBarItemSystem(uiContext, coreContext));
			Add(new OnWeaponRemoveCheckForFillWithEmptyWeaponBarItemSystem(coreContext, uiContext));
			Add(new CreateWeaponBarItemsForWeaponBarWeaponTypeChangedSystem(uiContext, coreContext));
			Add(new OnAddedSurvivorDetailsWeaponBarItemTargetFlagIfIsEquippedBySelectedSurvivorSystem(uiContext, coreContext));
			Add(new UpdateSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorOnEquippedByChangeSystem(coreContext, uiContext));

			// This must stay last because it tops the bar up to six non-destroyed items. With two
			// weapon items it adds four fillers; run before them, it would add six, giving eight
			// items.
			Add(new CreateEmptyWeaponBarItemsForWeaponBarWeaponTypeChangedSystem(uiContext));
		}
	}
}
