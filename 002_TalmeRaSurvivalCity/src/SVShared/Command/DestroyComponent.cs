/*
 * Field-less marker component in the Command context, read as a generated bool flag.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    [Command]
    public class DestroyComponent : IComponent
    {
    }
}
