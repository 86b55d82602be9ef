/*
 * Log-event message that reports assigning a survivor to a building, carrying the game time to
 * continue from and the kind of pausable activity; everything else is left to the base class.
 */
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class AssignNewSurvivorMessage : TypeNamedLogEventMessage
    {
        public BuildingId buildingId;
        public SurvivorId survivorId;
        public GameTime continueGameTime;
        public PausableActivityType pausableActivityType;

        public AssignNewSurvivorMessage(IClient client, BuildingId buildingId, SurvivorId survivorId, GameTime continueGameTime, PausableActivityType pausableActivityType, params IServerResponse[] assumptedResponses)
            : base(client, assumptedResponses)
        {
            this.buildingId = buildingId;
            this.survivorId = survivorId;
            this.continueGameTime = continueGameTime;
            this.pausableActivityType = pausableActivityType;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            // Base parameters are added first; the ids are sent as their raw value fields and the
            // activity type as its integer value, while the GameTime goes in unconverted.
            base.AddEventParams(request);

            request["buildingId"] = buildingId.value;
            request["survivorId"] = survivorId.value;
            request["continueGameTime"] = continueGameTime;
            request["pausableActivityType"] = (int)pausableActivityType;
        }
    }
}
