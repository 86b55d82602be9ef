/*
 * Groups upgrade entities under a consumable class.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    public class GearDetailsConsumableUpgradeClassComponent : IComponent{

        /// <summary>
        /// Unlike GearDetailsConsumableClassComponent, this is a non-unique index: many entities
        /// share one class and are fetched together.
        /// </summary>
        [EntityIndex]
        public ConsumableClass consumableClass;

    }
    
}
