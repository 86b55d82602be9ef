/*
 * Runs the weapon bar systems in order. Seeding the bar's weapon type and the selection-driven
 * updates run before the item feature, so that feature can react to a type change in the same
 * pass.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class SurvivorDetailsWeaponBarFeature : Feature {
		public SurvivorDetailsWeaponBarFeature(UIContext uiContext, CoreContext coreContext, MetaContext metaContext, CommandContext commandContext)
		{
			Add(new OnSurvivorDetailsWeaponBarAddSelectedWeaponTypeSystem(uiContext, coreContext, metaContext));
			Add(new IfSelectedSurvivorChangesUpdateWeaponBarWeaponTypeSystem(coreContext, uiContext, metaContext));
			Add(new SelectEquippedWeaponOnSelectSurvivorChangeSystem(coreContext, uiContext, commandContext, metaContext));
			Add(new OnSelectChangeIfWeaponBarItemIsEquippedByTheSurvivorSystem(coreContext, uiContext));
			Add(new DestroyWeaponBarDeselectWeaponsSystem(uiContext, commandContext));
			// Added last so that its systems collect any weapon type change made by the systems
			// above.
			Add(new SurvivorDetailsWeaponBarWeaponTypeFeature(uiContext, coreContext));
		}
	}
}
