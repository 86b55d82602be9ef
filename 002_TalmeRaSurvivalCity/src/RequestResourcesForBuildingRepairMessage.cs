/*
 * Sends the RequestResourcesForBuildingRepair log event for an existing building, together with
 * the assigned survivor id. The building is identified by a BuildingId rather than a template id.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class RequestResourcesForBuildingRepairMessage : TalmeRa.SurvivalCity.Unity.TypeNamedLogEventMessage
    {
        public BuildingId buildingId;
        public SurvivorId assignedSurvivorId;

        public RequestResourcesForBuildingRepairMessage(TalmeRa.SurvivalCity.Unity.IClient client, BuildingId buildingId, SurvivorId assignedSurvivorId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.buildingId = buildingId;
            this.assignedSurvivorId = assignedSurvivorId;
        }

        protected override void AddEventParams(TalmeRa.SurvivalCity.Unity.LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["buildingId"] = buildingId;
            request["assignedSurvivorId"] = assignedSurvivorId;
        }
    }
}
