/*
 * A unique UI component with a single CurrencyConfig field, the same shape as the currency
 * variant. At most one entity holds it.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [Unique]
    [GenerateStateListener]
    public class BuyResourcesInfoComponent : IComponent{

        public CurrencyConfig requiredCurrency;

    }
    
}
