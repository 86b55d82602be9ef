/*
 * Holds one PurchaseFailureReasonType, so each entity records a single failure reason.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class PurchaseFailedComponent : IComponent{

        public TalmeRa.SurvivalCity.SVShared.PurchaseFailureReasonType reason;

    }
    
}
