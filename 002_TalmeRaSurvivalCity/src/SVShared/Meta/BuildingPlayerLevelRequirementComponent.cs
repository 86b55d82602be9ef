/*
 * Minimum and maximum level per building template, one Meta entity per template through the
 * primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class BuildingPlayerLevelRequirementComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId buildingTemplateId;
        public int minLevelRequirement;
        public int maxLevelRequirement;
    }
}
