/*
 * Server response carrying the configuration of the one map joined.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class JoinMapResponse : IServerResponse
    {
        public MapConfig map;
    }
}
