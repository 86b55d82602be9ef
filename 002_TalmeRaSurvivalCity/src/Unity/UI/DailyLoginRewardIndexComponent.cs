/*
 * Tags a UI entity with an integer reward index that also serves as its lookup key.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class DailyLoginRewardIndexComponent : IComponent{

        /// <summary>
        /// This is a primary index, so each integer maps to one UI entity. Adding a duplicate value
        /// fails.
        /// </summary>
        [PrimaryEntityIndex]
        public int value;

    }
    
}
