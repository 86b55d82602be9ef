/*
 * Server response carrying the id of one mission being cancelled.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class CancelMissionResponse : IServerResponse
    {
        public MissionId missionId;
    }
}
