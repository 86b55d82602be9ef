/*
 * Max count keyed by building template; this index is not primary, so several entities may share a
 * template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class RequirementForBuildingMaxCountComponent : IComponent
    {
        [EntityIndex]
        public TemplateId buildingTemplateId;
        public int maxCount;
    }
}
