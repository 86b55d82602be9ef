/*
 * Action asking to equip the weapon with this core entity id to the currently selected survivor.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class EquipWeaponToCurrentSelectedSurvivorActionComponent : Entitas.IComponent
    {
        public CoreEntityId weaponCoreEntityId;
    }
}
