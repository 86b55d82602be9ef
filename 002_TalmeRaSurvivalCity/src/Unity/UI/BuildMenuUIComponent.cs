/*
 * A field-less unique UI component: one context-wide flag that at most one entity can carry.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [Unique]
    [GenerateStateListener]
    public class BuildMenuUIComponent : IComponent{}
    
}
