/*
 * Data-free action component; adding it to an entity is the whole signal to close the weapon bar.
 */
#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class CloseSurvivorDetailsWeaponBarActionComponent : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
