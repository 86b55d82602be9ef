/*
 * Claims the daily login reward through a log event that adds no parameters of its own, so only
 * the base message's data is sent.
 */
using GameSparks.Api.Messages;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ClaimDailyLoginRewardMessage : TypeNamedLogEventMessage
    {
        public ClaimDailyLoginRewardMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
        }
    }
}
