/*
 * Action requesting a weapon upgrade; the weaponId field holds a core entity id, not a weapon id.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class UpgradeWeaponActionComponent : Entitas.IComponent
    {
        public CoreEntityId weaponId;
    }
}
#pragma warning restore CS1591
