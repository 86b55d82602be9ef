/*
 * Unique Meta component holding RewardBagBalanceData, with its template id also placed in a
 * primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta, Unique]
    public class RewardBagBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public RewardBagBalanceData value;
    }
}
