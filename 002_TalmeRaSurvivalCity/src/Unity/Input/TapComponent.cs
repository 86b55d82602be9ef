/*
 * Data-free input flag marking an entity as a tap.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input]
    public class TapComponent : IComponent
    {
    }
}
