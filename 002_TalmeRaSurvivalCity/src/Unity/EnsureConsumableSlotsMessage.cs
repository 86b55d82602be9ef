/*
 * Sends a log event with no attributes of its own; the assumed responses pass unchanged to the
 * base.
 */
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class EnsureConsumableSlotsMessage : TypeNamedLogEventMessage
  {
    public EnsureConsumableSlotsMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client,
      assumptedResponses)
    {
    }
  }
}
