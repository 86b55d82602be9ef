/*
 * Sends the StartGatherBuilding log event with the building, the survivor assigned to gather there
 * and the game time when gathering starts, each under a key equal to its field name. The class
 * sits outside the Unity namespace and reaches its base types through the Unity prefix.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class StartGatherBuildingMessage : Unity.TypeNamedLogEventMessage
    {
        public BuildingId buildingId;
        public SurvivorId assignedSurvivorId;
        public GameTime startGatherGameTime;

        public StartGatherBuildingMessage(Unity.IClient client, BuildingId buildingId, SurvivorId assignedSurvivorId, GameTime startGatherGameTime, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.buildingId = buildingId;
            this.assignedSurvivorId = assignedSurvivorId;
            this.startGatherGameTime = startGatherGameTime;
        }
        protected override void AddEventParams(Unity.LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["buildingId"] = buildingId;
            request["assignedSurvivorId"] = assignedSurvivorId;
            request["startGatherGameTime"] = startGatherGameTime;
        }
    }
}
