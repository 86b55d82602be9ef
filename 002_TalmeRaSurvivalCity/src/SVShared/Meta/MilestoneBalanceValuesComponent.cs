/*
 * Meta component keyed by milestone template id; the primary index keeps one entity per template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class MilestoneBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId milestoneTemplateId;
        public MilestoneBalanceValues value;
    }
}
