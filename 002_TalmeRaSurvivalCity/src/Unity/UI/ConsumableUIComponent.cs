/*
 * Links a UI entity to a core-context entity by its CoreEntityId.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [GenerateStateListener]
    [GenerateEventListener]
    public class ConsumableUIComponent : IComponent{
                
        /// <summary>
        /// This is a primary index on the core id, so each CoreEntityId maps to one UI entity.
        /// Adding a second entity with the same target fails.
        /// </summary>
        [PrimaryEntityIndex]
        public CoreEntityId target;

    }
    
}
