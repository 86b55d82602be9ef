/*
 * Sends the RequestResourcesForInstantBuildingUpgrade log event with a single building id. Its
 * payload equals the instant repair one, so the class name, turned into the event key, is what
 * separates them.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class RequestResourcesForInstantBuildingUpgradeMessage : TalmeRa.SurvivalCity.Unity.TypeNamedLogEventMessage
    {
        public BuildingId buildingId;

        public RequestResourcesForInstantBuildingUpgradeMessage(TalmeRa.SurvivalCity.Unity.IClient client, BuildingId buildingId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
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
