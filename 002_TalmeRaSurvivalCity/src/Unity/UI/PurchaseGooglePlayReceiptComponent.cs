/*
 * Attaches one GooglePlayReceipt to a UI entity. It is unindexed, so finding an entity by receipt
 * needs a scan.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    public class PurchaseGooglePlayReceiptComponent : IComponent{
                
        public GooglePlayReceipt value;

    }
    
}
