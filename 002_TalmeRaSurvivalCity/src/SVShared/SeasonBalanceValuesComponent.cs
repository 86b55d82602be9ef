/*
 * Meta component holding SeasonBalanceValues, with one entity per template id through the primary
 * index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class SeasonBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public SeasonBalanceValues values;
    }
}
