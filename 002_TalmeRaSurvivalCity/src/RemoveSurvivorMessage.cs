/*
 * Sends the RemoveSurvivor log event. It carries one survivor id under the key "survivorId", on
 * top of whatever parameters the base AddEventParams sets.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class RemoveSurvivorMessage : TypeNamedLogEventMessage
        {
            public SurvivorId survivorId;

            public RemoveSurvivorMessage(IClient client, SurvivorId survivorId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.survivorId = survivorId;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["survivorId"] = survivorId;
            }
        }
    }
}
