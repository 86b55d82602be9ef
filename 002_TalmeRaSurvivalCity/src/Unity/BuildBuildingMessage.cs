/*
 * Sends a build order as a log event. The constructor copies the template, position, assigned
 * survivor, rotation and start time into fields, and AddEventParams writes them as request keys
 * after the base parameters. The position argument is stored in targetPosition and sent under that
 * key.
 */
using GameSparks.Api.Messages;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildBuildingMessage : TypeNamedLogEventMessage
    {
        public TemplateId buildingTemplateId;
        public Int2 targetPosition;
        public SurvivorId assignedSurvivorId;
        public bool isRotated;
        public GameTime buildStartTime;

        public BuildBuildingMessage(IClient client, TemplateId buildingTemplateId, Int2 position,
            SurvivorId assignedSurvivorId, bool isRotated, GameTime buildStartTime, 
            params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.buildingTemplateId = buildingTemplateId;
            this.targetPosition = position;
            this.assignedSurvivorId = assignedSurvivorId;
            this.isRotated = isRotated;
            this.buildStartTime = buildStartTime;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["buildingType"] = buildingTemplateId;
            request["targetPosition"] = targetPosition;
            request["assignedSurvivorId"] = assignedSurvivorId;
            // Sent as the integer 1 or 0 rather than as a boolean.
            request["isRotated"] = isRotated ? 1 : 0;
            // Under this message the start time is keyed buildStartGameTime.
            request["buildStartGameTime"] = buildStartTime;
        }
    }
}
