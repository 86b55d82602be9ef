/*
 * Sends the UpdatePlayerCountdowns log event, adding no parameters and keeping the base send
 * settings.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class UpdatePlayerCountdownsMessage : TypeNamedLogEventMessage
        {
            public UpdatePlayerCountdownsMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
            }
        }
    }
}
