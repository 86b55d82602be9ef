/*
 * Unique field-less Core flag with a generated state listener, so at most one entity in the
 * context carries it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    public class VillageResourcesComponent : IComponent
    {
    }
}
