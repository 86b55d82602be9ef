/*
 * Sends the RotateAndMoveBuilding log event with a building id and a target position. Unlike
 * MoveBuildingMessage, it puts no isRotated value in the payload, and the event key alone
 * distinguishes the two.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class RotateAndMoveBuildingMessage : TypeNamedLogEventMessage
        {
            public BuildingId buildingId;
            public Int2 targetPosition;

            public RotateAndMoveBuildingMessage(IClient client, BuildingId buildingId, Int2 targetPosition, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.buildingId = buildingId;
                this.targetPosition = targetPosition;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["buildingId"] = buildingId;
                request["targetPosition"] = targetPosition;
            }
        }
    }
}
