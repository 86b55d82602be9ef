/*
 * Server response pairing a currency cost configuration with an income value.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuyResourcesForBuildingResponse : IServerResponse
    {
        public CurrencyConfig currencyCosts;
        public Income income;
    }
}
