/*
 * Marks a UI entity with a consumable class so it can be looked up by that class.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    public class BuyConsumableUIComponent : IComponent{
                
        /// <summary>
        /// This is a primary index, so each consumable class maps to one UI entity. A second entity
        /// with the same class fails.
        /// </summary>
        [PrimaryEntityIndex]
        public ConsumableClass consumableClass;

    }
    
}
