/*
 * Tags a UI entity with a slot number so it can be found by that number.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    [GenerateEventListener]
    public class DailyOfferSlotComponent : IComponent{

        /// <summary>
        /// This is a primary index, so each slot number belongs to one UI entity. Adding a
        /// duplicate number fails.
        /// </summary>
        [PrimaryEntityIndex]
        public int slotNumber;

    }
    
}
