/*
 * A field-less unique UI component, so it is one context-wide flag held by at most one entity.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [Unique]
    [GenerateStateListener]
    public class GearDetailsUIComponent : IComponent{

    }
    
}
