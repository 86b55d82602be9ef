/*
 * Level range keyed by MetaEntityId; the primary index keeps at most one entity per referenced id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class RequirementForBuildingPlayerLevelComponent : IComponent
    {
        [PrimaryEntityIndex]
        public MetaEntityId metaEntityId;
        public int minLevelRequirement;
        public int maxLevelRequirement;
    }
}
