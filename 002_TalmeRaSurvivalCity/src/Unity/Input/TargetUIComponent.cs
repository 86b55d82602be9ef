/*
 * Input flag whose generated accessor uses the "has" prefix instead of the default one.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input, UniquePrefix("has")]
    public class TargetUIComponent : IComponent
    {
    }
}
