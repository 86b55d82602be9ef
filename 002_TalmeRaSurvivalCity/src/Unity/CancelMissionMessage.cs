/*
 * Cancels a mission through a log event. The event carries the mission id and a game time, both
 * set in the constructor and added after the base parameters.
 */
using GameSparks.Api.Messages;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class CancelMissionMessage : TypeNamedLogEventMessage
    {
        public MissionId missionId;
        public GameTime gameTime;

        public CancelMissionMessage(IClient client, MissionId missionId, GameTime gameTime,
                                    params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.missionId = missionId;
            this.gameTime = gameTime;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["missionId"] = missionId;
            // The time given to the constructor is sent as the mission's end game time.
            request["endGameTime"] = gameTime;
        }
    }
}
