/*
 * Action that confirms a weapon dismantle; unlike the empty cancel counterpart, it names the
 * weapon by its weapon id.
 */
using TalmeRa.SurvivalCity.SVShared;
#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class ConfirmDismantleWeaponActionComponent : Entitas.IComponent
    {
        public WeaponId weaponId;
    }
}
#pragma warning restore CS1591
