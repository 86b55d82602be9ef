/*
 * Stores a UI entity id on a value entity so it can be looked up by that id.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    [GenerateEventListener]
    public class DroppableElementValueComponent : IComponent{

        /// <summary>
        /// Unlike DroppableElementComponent, this is a primary index: each UI id maps to one
        /// entity, and duplicates fail.
        /// </summary>
        [PrimaryEntityIndex]
        public TalmeRa.SurvivalCity.SVShared.UIEntityId uiEntityId;

    }
    
}
