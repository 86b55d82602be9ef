/*
 * Marks a UI entity with one build-menu category type, so that entity can be found by that type.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateEventListener]
    [GenerateStateListener]
    public class BuildMenuCategoryItemComponent : IComponent{

        /// <summary>
        /// This is a primary index, so each category type maps to at most one UI entity. Adding a
        /// second entity with the same type fails.
        /// </summary>
        [PrimaryEntityIndex]
        public BuildMenuCategoryType type;

    }
    
}
