/*
 * Empty action component; its presence on an entity is the whole request to cancel a weapon
 * dismantle.
 */
#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class CancelDismantleWeaponActionComponent : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
