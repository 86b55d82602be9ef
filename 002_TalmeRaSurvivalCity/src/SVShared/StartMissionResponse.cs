/*
 * Server response with a mission id and its template id.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class StartMissionResponse : IServerResponse
    {
        public MissionId missionId;
        public TemplateId templateId;
    }
}
