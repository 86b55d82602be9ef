/*
 * Server response carrying one village configuration for the loaded village.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class LoadVillageResponse : IServerResponse
    {
        public VillageConfig village;
    }
}
