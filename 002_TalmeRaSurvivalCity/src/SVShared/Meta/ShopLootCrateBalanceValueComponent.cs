/*
 * Meta component holding ShopLootCrateBalanceValues, with a primary index on the template id
 * allowing one entity per template.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class ShopLootCrateBalanceValueComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public ShopLootCrateBalanceValues shopLootCrateBalanceValues;
    }
}
