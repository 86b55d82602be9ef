/*
 * Action requesting that a weapon be dismantled, naming the weapon by core entity id rather than
 * by weapon id.
 */
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class DismantleWeaponActionComponent : Entitas.IComponent
    {
        public CoreEntityId entityId;
    }
}
#pragma warning restore CS1591
