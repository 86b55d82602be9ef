/*
 * Tags a UI entity with a consumable class that serves as its lookup key.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    public class GearDetailsConsumableClassComponent : IComponent{

        /// <summary>
        /// This is a primary index, so each consumable class maps to one entity. Adding a duplicate
        /// class fails.
        /// </summary>
        [PrimaryEntityIndex]
        public ConsumableClass consumableClass;

    }
    
}
