/*
 * Sends the RepairInstantBuilding log event with a building id and a game time, and no assigned
 * survivor. The class sits directly in the TalmeRa.SurvivalCity namespace, so its base types are
 * reached through the Unity prefix.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class RepairInstantBuildingMessage : Unity.TypeNamedLogEventMessage
    {
        public BuildingId buildingId;
        public GameTime gameTime;

        public RepairInstantBuildingMessage(Unity.IClient client, BuildingId buildingId, GameTime gameTime, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.buildingId = buildingId;
            this.gameTime = gameTime;
        }
        protected override void AddEventParams(Unity.LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["buildingId"] = buildingId;
            request["repairStartGameTime"] = gameTime;
        }
    }
}
