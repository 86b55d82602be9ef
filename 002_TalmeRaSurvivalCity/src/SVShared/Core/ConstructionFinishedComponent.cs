/*
 * Field-less Core flag with a state listener; set or cleared as a bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class ConstructionFinishedComponent : IComponent
    {
    }
}
