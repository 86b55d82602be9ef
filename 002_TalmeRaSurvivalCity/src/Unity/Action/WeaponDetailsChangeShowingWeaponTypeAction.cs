/*
 * Action that changes which weapon type the weapon details view shows.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class WeaponDetailsChangeShowingWeaponTypeAction : Entitas.IComponent
    {
        public WeaponType weaponType;
    }
}
