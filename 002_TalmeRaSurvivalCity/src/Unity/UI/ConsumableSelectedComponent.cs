/*
 * A field-less unique UI component. It acts as one context-wide flag that at most one entity
 * carries.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [Unique]
    [GenerateStateListener]
    public class ConsumableSelectedComponent : IComponent{}
    
}
