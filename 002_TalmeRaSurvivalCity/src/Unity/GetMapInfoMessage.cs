/*
 * Sends a log event asking for a map's info. The map id is written under the key mapId, after the
 * base parameters.
 */
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class GetMapInfoMessage : TypeNamedLogEventMessage
  {
    public MapId mapId;

    public GetMapInfoMessage(IClient client, MapId mapId, params IServerResponse[] assumptedResponses) : base(client,
      assumptedResponses)
    {
      this.mapId = mapId;
    }

    protected override void AddEventParams(ILogEventRequest request)
    {
      base.AddEventParams(request);
      request["mapId"] = mapId;
    }
  }
}
