/*
 * Meta component keyed by template id, one EffectBalanceValues entity per template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class EffectBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public EffectBalanceValues value;
    }
}
