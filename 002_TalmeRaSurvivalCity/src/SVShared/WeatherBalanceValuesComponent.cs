/*
 * Meta component holding WeatherBalanceValues, with one entity per template id through the primary
 * index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    public class WeatherBalanceValuesComponent : IComponent {
        [PrimaryEntityIndex]
        public TemplateId templateId;
        public WeatherBalanceValues values;
    }
}
