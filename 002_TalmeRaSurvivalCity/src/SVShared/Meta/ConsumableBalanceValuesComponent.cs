/*
 * Meta component keyed by template id; the primary index keeps one values record per template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class ConsumableBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public ConsumableBalanceValues values;
    }
}
