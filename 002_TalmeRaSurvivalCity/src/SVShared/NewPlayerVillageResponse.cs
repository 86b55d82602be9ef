/*
 * Server response with a new village's configuration and a milestone template id.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class NewPlayerVillageResponse : IServerResponse
    {
        public VillageConfig village;
        public TemplateId milestoneId;
    }
}
