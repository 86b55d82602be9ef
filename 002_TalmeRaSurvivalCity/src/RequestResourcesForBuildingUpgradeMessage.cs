/*
 * Sends the RequestResourcesForBuildingUpgrade log event. Its payload keys, buildingId and
 * assignedSurvivorId, match those of the repair variant, so only the event key taken from the
 * class name tells the two apart.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class RequestResourcesForBuildingUpgradeMessage : TalmeRa.SurvivalCity.Unity.TypeNamedLogEventMessage
    {
        public BuildingId buildingId;
        public SurvivorId assignedSurvivorId;

        public RequestResourcesForBuildingUpgradeMessage(TalmeRa.SurvivalCity.Unity.IClient client, BuildingId buildingId, SurvivorId assignedSurvivorId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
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
