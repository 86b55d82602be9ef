/*
 * A field-less unique UI component. It is one context-wide flag that at most one entity can hold.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [Unique]
    [GenerateStateListener]
    public class DragDroppableInfoSelectedComponent : IComponent{}
    
}
