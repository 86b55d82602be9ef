/*
 * A unique UI component carrying one CurrencyConfig, so at most one entity in the context holds it
 * at a time.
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
    public class BuyCurrencyInfoComponent : IComponent{

        public CurrencyConfig requiredCurrency;

    }
    
}
