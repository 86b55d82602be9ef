/*
 * Tags a UI entity with the product id it concerns.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class PurchaseComponent : IComponent{

        /// <summary>
        /// This is a non-unique index, so several purchase entities may reference one product id
        /// and are fetched together by it.
        /// </summary>
        [EntityIndex]
        public MetaEntityId productEntityId;

    }
    
}
