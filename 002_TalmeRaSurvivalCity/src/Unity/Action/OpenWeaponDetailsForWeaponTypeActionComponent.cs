/*
 * Action that opens weapon details by weapon type, not for one particular weapon instance.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class OpenWeaponDetailsForWeaponTypeActionComponent : Entitas.IComponent
    {
        public WeaponType weaponType;
    }
}
