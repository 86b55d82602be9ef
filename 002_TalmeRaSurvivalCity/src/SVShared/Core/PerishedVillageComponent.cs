/*
 * Empty Unique Core flag, held by at most one entity, with state listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][Unique][GenerateStateListener]
    public class PerishedVillageComponent : IComponent
    {
    }
}
