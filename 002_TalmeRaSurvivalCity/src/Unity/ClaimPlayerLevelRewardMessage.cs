/*
 * Claims the reward for a player level by sending the level number as a log event parameter, added
 * after the base message's own parameters.
 */
using GameSparks.Api.Messages;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ClaimPlayerLevelRewardMessage : TypeNamedLogEventMessage
    {
        public int level;

        public ClaimPlayerLevelRewardMessage(IClient client, int level, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.level = level;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["level"] = level;
        }
    }
}
