/*
 * Sends the RotateBuilding log event. Its only parameter is the building id; no position or
 * rotation value is sent.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class RotateBuildingMessage : TypeNamedLogEventMessage
        {
            public BuildingId buildingId;

            public RotateBuildingMessage(IClient client, BuildingId buildingId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.buildingId = buildingId;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["buildingId"] = buildingId;
            }
        }
    }
}
