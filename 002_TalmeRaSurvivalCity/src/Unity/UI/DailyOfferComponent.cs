/*
 * Per-entity UI data that pairs an offered item with its price, both SVShared types. Nothing
 * indexes it, so many entities may carry it.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class DailyOfferComponent : IComponent{

        public TalmeRa.SurvivalCity.SVShared.RewardBagBalanceValues item;
        public TalmeRa.SurvivalCity.SVShared.Costs price;

    }
    
}
