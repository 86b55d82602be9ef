/*
 * Field-less flag component in the Statistics context, exposed as a bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    [Statistics]
    public class DestroyComponent : IComponent
    {
    }
}
