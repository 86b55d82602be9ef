/*
 * Flag-style action component marking the start of a drag on the survivor details weapon bar.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class SurvivorDetailsWeaponBarBeginDragActionComponent : Entitas.IComponent
    {
    }
}
