/*
 * Field-less Core flag with a state listener, separate from the same-named Command, Meta and
 * Statistics classes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class DestroyComponent : IComponent
    {
    }
}
