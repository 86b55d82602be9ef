/*
 * Sends the MoveBuilding log event with a building id, a target grid position and a rotation flag.
 * The event key comes from the class name through TypeNamedLogEventMessage, and each value is
 * written under its own field name.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class MoveBuildingMessage : TypeNamedLogEventMessage
        {
            public BuildingId buildingId;
            public Int2 targetPosition;
            public bool isRotated;

            public MoveBuildingMessage(IClient client, BuildingId buildingId, Int2 targetPosition, bool isRotated, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.buildingId = buildingId;
                this.targetPosition = targetPosition;
                this.isRotated = isRotated;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["buildingId"] = buildingId;
                request["targetPosition"] = targetPosition;
                // The flag goes out as an integer: true becomes 1 and false becomes 0.
                request["isRotated"] = isRotated ? 1 : 0;
            }
        }
    }
}
