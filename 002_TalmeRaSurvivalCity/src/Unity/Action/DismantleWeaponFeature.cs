/*
 * Groups the dismantle-weapon systems in execution order. The dismantle request shows the info; a
 * confirmation unequips the weapon and issues the dismantle and removal commands; finally the info
 * and UI are flagged for destruction.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class DismantleWeaponFeature : Feature
    {
        public DismantleWeaponFeature(ActionContext actionContext, UIContext uIContext, CoreContext coreContext, CommandContext commandContext, IWeaponEquipService weaponEquipService)
        {
            Add(new AddDismantleWeaponInfoOnDismantleWeaponActionSystem(actionContext, uIContext, coreContext));
            Add(new UnequipWeaponIfEquippedByAnyEntityOnConfirmDismantleWeaponActionSystem(actionContext, coreContext, commandContext, weaponEquipService));
            Add(new CreateConfirmDismantleWeaponCommandOnDismantleWeaponActionSystem(actionContext, commandContext));
            Add(new AddRemoveDismatledWeaponCommandOnConfirmDismatleWeaponActionSystem(actionContext, commandContext));
			
			// The destroy-flag systems come after the command systems, so the commands for a
			// confirmation are issued in the same pass that closes the UI.
			Add(new FlagDismantleWeaponInfoWithDestroySystem(actionContext, uIContext));
			Add(new FlagDismantleWeaponUIWithDestroySystem(actionContext, uIContext));
        }
    }
}
