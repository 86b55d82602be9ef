/*
 * Field-less Core flag with an event listener requested but no state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    public class GatherableResourceComponent : IComponent
    {

    }
}
