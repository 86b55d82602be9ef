/*
 * A unique UI component that holds one category type, so at most one entity in the context stores
 * it.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [Unique]
    public class BuildMenuLastSelectedCategoryComponent : IComponent{

        public BuildMenuCategoryType type;
        
    }
    
}
