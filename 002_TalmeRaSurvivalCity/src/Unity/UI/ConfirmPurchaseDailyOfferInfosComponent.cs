/*
 * Per-entity UI data for a daily-offer confirmation: a slot index, the offered item and its price.
 * The slot is not indexed.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [GenerateStateListener]
    public class ConfirmPurchaseDailyOfferInfosComponent : IComponent{
                
        public int slotIndex;
        public RewardBagBalanceValues item;
        public Costs price;

    }
    
}
