/*
 * Flag-style action component marking the end of a drag on the survivor details weapon bar.
 */
#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class SurvivorDetailsWeaponBarEndDragActionComponent : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
