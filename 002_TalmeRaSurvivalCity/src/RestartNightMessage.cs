/*
 * Sends the RestartNight log event with no extra parameters. The constructor raises sendAttempts
 * to 20, as LoseNightMessage does.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class RestartNightMessage : TypeNamedLogEventMessage
        {
            public RestartNightMessage(IClient client, params IServerResponse[] assumedResponses) : base(client, assumedResponses)
            {
                this.sendAttempts = 20;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
            }
        }
    }
}
