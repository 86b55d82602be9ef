/*
 * Server response with a village configuration and its village type.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class RequestVillageResponse : IServerResponse
    {
        public VillageConfig village;
        public VillageType type;
    }
}
