/*
 * Claims the reward of one map through a log event. The map id is set from the constructor
 * argument and sent as the request's mapId parameter.
 */
using GameSparks.Api.Messages;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ClaimMapRewardMessage : TypeNamedLogEventMessage
    {
        public MapId mapId;

        public ClaimMapRewardMessage(IClient client, MapId mapId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.mapId = mapId;
        }


        protected override void AddEventParams(LogEventMessage.ILogEventRequest request)
        {
            request["mapId"] = mapId;
        }
    }
}
