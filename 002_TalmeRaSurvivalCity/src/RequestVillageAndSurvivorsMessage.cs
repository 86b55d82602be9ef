/*
 * Sends the RequestVillageAndSurvivors log event. It adds no parameters of its own and leaves
 * sendAttempts unchanged.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class RequestVillageAndSurvivorsMessage : TypeNamedLogEventMessage
        {
            public RequestVillageAndSurvivorsMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {

            }
        }
    }
}
