/*
 * Field-less Core flag with a state listener, exposed as a generated bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class ConstructionPausedComponent : IComponent
    {
    }
}
