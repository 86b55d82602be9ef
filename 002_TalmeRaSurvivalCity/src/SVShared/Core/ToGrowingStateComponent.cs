/*
 * Field-less Core flag with no listener, exposed as a generated bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class ToGrowingStateComponent : IComponent
    {
    }
}
