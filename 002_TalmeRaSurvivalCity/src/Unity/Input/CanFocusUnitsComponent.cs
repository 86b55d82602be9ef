/*
 * Unique input flag named for unit focusing; because it is unique, the context holds at most one.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, Unique]
    public class CanFocusUnitsComponent : IComponent
    {
    }
}
