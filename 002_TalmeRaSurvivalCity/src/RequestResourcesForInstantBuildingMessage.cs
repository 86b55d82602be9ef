/*
 * Sends the RequestResourcesForInstantBuilding log event with only a building template id. Unlike
 * RequestResourcesForBuildingMessage, it sends no assigned survivor.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class RequestResourcesForInstantBuildingMessage : TalmeRa.SurvivalCity.Unity.TypeNamedLogEventMessage
    {
        public TemplateId buildingTemplateId;
        public RequestResourcesForInstantBuildingMessage(TalmeRa.SurvivalCity.Unity.IClient client, TemplateId buildingTemplateId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.buildingTemplateId = buildingTemplateId;
        }

        protected override void AddEventParams(TalmeRa.SurvivalCity.Unity.LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["buildingTemplateId"] = buildingTemplateId;
        }
    }
}
