/*
 * Sends the RepairBuilding log event with the building, the assigned survivor and the game time at
 * which the repair starts.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class RepairBuildingMessage : TypeNamedLogEventMessage
        {
            public BuildingId buildingId;
            public SurvivorId assignedSurvivorId;
            public GameTime repairStartTime;

            public RepairBuildingMessage(IClient client, BuildingId buildingId, SurvivorId assignedSurvivorId, GameTime repairStartTime, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
            {
                this.buildingId = buildingId;
                this.assignedSurvivorId = assignedSurvivorId;
                this.repairStartTime = repairStartTime;
            }

            protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
            {
                base.AddEventParams(request);
                request["buildingId"] = buildingId;
                request["assignedSurvivorId"] = assignedSurvivorId;
                // The field is named repairStartTime, but its key is "repairStartGameTime", the
                // same key RepairInstantBuildingMessage uses for its gameTime.
                request["repairStartGameTime"] = repairStartTime;
            }
        }
    }
}
