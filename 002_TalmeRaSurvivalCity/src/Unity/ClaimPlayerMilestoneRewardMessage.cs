/*
 * Claims a milestone reward identified by a day number. The day is fixed at construction and sent
 * as the log event parameter day after the base parameters.
 */
using GameSparks.Api.Messages;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ClaimPlayerMilestoneRewardMessage : TypeNamedLogEventMessage
    {
        private readonly int day;

        public ClaimPlayerMilestoneRewardMessage(IClient client, int day, params IServerResponse[] assumptedResponses)
            : base(client, assumptedResponses)
        {
            this.day = day;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["day"] = day;
        }
    }
}
