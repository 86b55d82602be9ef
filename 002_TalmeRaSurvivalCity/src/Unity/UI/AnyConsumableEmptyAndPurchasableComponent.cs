/*
 * A field-less unique UI component. Entitas exposes it as one context-wide flag that at most one
 * entity can hold.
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
    public class AnyConsumableEmptyAndPurchasableComponent : IComponent{}
    
}
