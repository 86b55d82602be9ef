/*
 * Per-entity purchase data: three strings and a localized price.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class PurchaseInitializedComponent : IComponent{

        public string transactionId;
        public string receipt;
        public string isoCurrencyCode;
        /// <summary>
        /// The price is a decimal, which holds base-ten amounts such as 0.99 exactly where a float
        /// would round them.
        /// </summary>
        public decimal localizedPrice;

    }
    
}
