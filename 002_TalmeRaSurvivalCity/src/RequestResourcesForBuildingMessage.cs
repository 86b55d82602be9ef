/*
 * Sends the RequestResourcesForBuilding log event with the template of the building to build and
 * the survivor assigned to it. The class lives outside the Unity namespace, so its base types are
 * named with their full namespace.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class RequestResourcesForBuildingMessage : TalmeRa.SurvivalCity.Unity.TypeNamedLogEventMessage
    {
        public TemplateId buildingTemplateId;
        public SurvivorId assignedSurvivorId;

        public RequestResourcesForBuildingMessage(TalmeRa.SurvivalCity.Unity.IClient client, TemplateId buildingTemplateId, SurvivorId assignedSurvivorId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.buildingTemplateId = buildingTemplateId;
            this.assignedSurvivorId = assignedSurvivorId;
        }

        protected override void AddEventParams(TalmeRa.SurvivalCity.Unity.LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["buildingTemplateId"] = buildingTemplateId;
            request["assignedSurvivorId"] = assignedSurvivorId;
        }
    }
}
