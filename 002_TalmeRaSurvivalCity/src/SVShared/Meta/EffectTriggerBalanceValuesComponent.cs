/*
 * Meta component keyed by template id; the primary index keeps one trigger record per template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class EffectTriggerBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public EffectTriggerBalanceValues value;
    }
}
