/*
 * Field-less flag component in the Meta context, read as a bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class DestroyComponent : IComponent
    {
    }
}
