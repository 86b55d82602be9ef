/*
 * Meta component holding UnitBalanceValues, with one entity per template id through the primary
 * index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class UnitBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public UnitBalanceValues values;
    }
}
