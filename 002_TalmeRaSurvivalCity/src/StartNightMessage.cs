/*
 * Sends the StartNight log event with a dictionary mapping each active survivor to the spot it
 * holds. The dictionary is kept as the same instance the caller passed, so changes the caller
 * makes before the request is built are sent too.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class StartNightMessage : TypeNamedLogEventMessage
        {
            public Dictionary<SurvivorId, SurvivorSpotId> activeSurvivorWithPosition;

            public StartNightMessage(IClient client, Dictionary<SurvivorId, SurvivorSpotId> activeSurvivorWithPosition, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.activeSurvivorWithPosition = activeSurvivorWithPosition;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["activeSurvivorWithPosition"] = activeSurvivorWithPosition;
            }
        }
    }
}
