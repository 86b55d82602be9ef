/*
 * Sends the RepairVillage log event with no extra parameters. The constructor raises sendAttempts
 * to 20, like LoseNightMessage and RestartNightMessage.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class RepairVillageMessage : TypeNamedLogEventMessage
        {
            public RepairVillageMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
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
