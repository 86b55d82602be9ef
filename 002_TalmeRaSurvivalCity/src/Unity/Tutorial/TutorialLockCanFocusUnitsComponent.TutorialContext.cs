/*
 * Unique tutorial flag locking unit focusing; at most one exists in the context.
 */
using Entitas.CodeGeneration.Attributes;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    [Tutorial, Unique]
    public class TutorialLockCanFocusUnitsComponent : Entitas.IComponent
    {
    }
}
#pragma warning restore CS1591
