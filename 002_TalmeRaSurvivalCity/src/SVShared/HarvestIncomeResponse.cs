/*
 * Server response pairing a building id with the income harvested from it.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class HarvestIncomeResponse : IServerResponse
    {
        public BuildingId buildingId;
        public Income harvestIncome;
    }
}
