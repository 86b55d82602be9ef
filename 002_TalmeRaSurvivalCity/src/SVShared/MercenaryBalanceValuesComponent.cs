/*
 * Meta component keyed by mercenary template id; the primary index allows one entity per template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta]
    public class MercenaryBalanceValuesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public TemplateId mercenaryTemplateId;
        public MercenaryBalanceValues value;
    }
}
