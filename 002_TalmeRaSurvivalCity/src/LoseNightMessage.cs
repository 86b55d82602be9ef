/*
 * Sends the LoseNight log event, with no parameters beyond those the base adds. The constructor
 * raises sendAttempts to 20, as RepairVillageMessage and RestartNightMessage also do.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class LoseNightMessage : TypeNamedLogEventMessage
        {
            public LoseNightMessage(IClient client, params IServerResponse[] assumedResponses) : base(client, assumedResponses)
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
