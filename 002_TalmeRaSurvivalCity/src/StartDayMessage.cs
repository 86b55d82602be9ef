/*
 * Sends the StartDay log event with no parameters of its own and the default send attempts.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class StartDayMessage : TypeNamedLogEventMessage
        {
            public StartDayMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {

            }
        }
    }
}
