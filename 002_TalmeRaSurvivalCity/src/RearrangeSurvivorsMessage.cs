/*
 * Sends the RearrangeSurvivors log event with a source and a target survivor spot id. The fields
 * are public, so they can be changed after construction and before AddEventParams reads them.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class RearrangeSurvivorsMessage : TypeNamedLogEventMessage
        {
            public SurvivorSpotId fromSpotId;
            public SurvivorSpotId toSpotId;

            public RearrangeSurvivorsMessage(IClient client, SurvivorSpotId fromSpotId, SurvivorSpotId toSpotId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.fromSpotId = fromSpotId;
                this.toSpotId = toSpotId;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["fromSpotId"] = fromSpotId;
                request["toSpotId"] = toSpotId;
            }
        }
    }
}
