/*
 * Meta component holding WeaponBalanceValues, with one entity per template id through the primary
 * index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class WeaponBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public WeaponBalanceValues values;
    }
}
