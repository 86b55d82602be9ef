/*
 * Removes a ruin building through a log event. The event sends the building id and the game time
 * of the destruction, both taken from the constructor, after the base parameters.
 */
using GameSparks.Api.Messages;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DestroyRuinMessage : TypeNamedLogEventMessage
    {
        public BuildingId buildingId;
        public GameTime destroyGameTime;

        public DestroyRuinMessage(IClient client, BuildingId buildingId, GameTime destroyGameTime,
                                  params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.buildingId = buildingId;
            this.destroyGameTime = destroyGameTime;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["buildingId"] = buildingId;
            // The destroy time comes from the caller rather than being read when the event is
            // sent.
            request["destroyGameTime"] = destroyGameTime;
        }
    }
}
