/*
 * Server response carrying which consumable class was bought and an integer amount.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuyConsumableResponse : IServerResponse
    {
        public TalmeRa.SurvivalCity.SVShared.ConsumableClass consumableType;
        public int consumableAmount;
    }
}
