/*
 * Links a UI entity to a meta-context entity for drag-and-drop.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class DragDroppableMetaInfoComponent : IComponent{

        /// <summary>
        /// This is a primary index, so there is one UI entity per MetaEntityId. Adding a duplicate
        /// id fails.
        /// </summary>
        [PrimaryEntityIndex]
        public MetaEntityId metaEntityId;

    }
    
}
