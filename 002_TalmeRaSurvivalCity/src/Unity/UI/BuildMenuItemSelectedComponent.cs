/*
 * A field-less UI component, generated by Entitas as a boolean flag on each entity that has it.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class BuildMenuItemSelectedComponent : IComponent{}
    
}
