/*
 * Max count per building template; the primary index keeps one entity per template, unlike the
 * Requirement variant's plain index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta, GenerateStateListener]
    public class BuildingMaxCountComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId buildingTemplateId;
        public int maxCount;
    }
}
