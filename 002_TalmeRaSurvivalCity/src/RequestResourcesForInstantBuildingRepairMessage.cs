/*
 * Sends the RequestResourcesForInstantBuildingRepair log event with a single building id and no
 * survivor; it is the instant counterpart of RequestResourcesForBuildingRepairMessage.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class RequestResourcesForInstantBuildingRepairMessage : TalmeRa.SurvivalCity.Unity.TypeNamedLogEventMessage
    {
        public BuildingId buildingId;

        public RequestResourcesForInstantBuildingRepairMessage(TalmeRa.SurvivalCity.Unity.IClient client, BuildingId buildingId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.buildingId = buildingId;
        }

        protected override void AddEventParams(TalmeRa.SurvivalCity.Unity.LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["buildingId"] = buildingId;
        }
    }
}
