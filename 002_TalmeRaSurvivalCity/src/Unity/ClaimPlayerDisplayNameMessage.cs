/*
 * Claims a display name for the player through a log event. The requested name is kept at
 * construction and sent under the key name after the base parameters.
 */
using GameSparks.Api.Messages;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ClaimPlayerDisplayNameMessage : TypeNamedLogEventMessage
    {
        private readonly string name;

        public ClaimPlayerDisplayNameMessage(IClient client, string name, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.name = name;
        }

        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            base.AddEventParams(request);
            request["name"] = name;
        }
    }
}
