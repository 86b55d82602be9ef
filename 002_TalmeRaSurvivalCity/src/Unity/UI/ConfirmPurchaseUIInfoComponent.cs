/*
 * A unique UI component that records one ConfirmPurchaseItemType. At most one entity in the
 * context holds it.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [Unique]
    [GenerateStateListener]
    public class ConfirmPurchaseUIInfoComponent : IComponent{

        public ConfirmPurchaseItemType itemType;

    }
    
}
