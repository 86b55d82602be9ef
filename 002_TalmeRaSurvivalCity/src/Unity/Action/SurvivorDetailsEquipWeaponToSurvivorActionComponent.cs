/*
 * Action equipping a weapon to a survivor from the survivor details view; both the weapon and the
 * survivor are named by core entity id.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class SurvivorDetailsEquipWeaponToSurvivorActionComponent : Entitas.IComponent
    {
        public CoreEntityId weaponEntityId;
        public CoreEntityId targetSurvivorEntityId;
    }
}
