/*
 * Carries a building purchase to the server as a log event. The constructor stores the building
 * template, grid position, rotation flag and start time, and AddEventParams writes them into the
 * request after the base parameters.
 */
using GameSparks.Api.Messages;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
    public class BuyBuildingMessage : TypeNamedLogEventMessage
    {
        public TemplateId buildingTemplateId;
        public Int2 targetPosition;
        public bool isRotated;
        public GameTime buildStartTime;

        public BuyBuildingMessage(IClient client, TemplateId buildingTemplateId, Int2 targetPosition,
            bool isRotated, GameTime buildStartTime, params IServerResponse[] assumptedResponses) :
            base(client, assumptedResponses)
        {
            this.buildingTemplateId = buildingTemplateId;
            this.targetPosition = targetPosition;
            this.isRotated = isRotated;
            this.buildStartTime = buildStartTime;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["buildingType"] = buildingTemplateId;
            request["targetPosition"] = targetPosition;
            // Rotation goes out as an integer, 1 for true and 0 for false.
            request["isRotated"] = isRotated ? 1 : 0;
            // The start time is sent under buildGameTime, while the build message uses
            // buildStartGameTime.
            request["buildGameTime"] = buildStartTime;
        }
    }

}
