/*
 * Fetches stored messages and replays each one to the client as an event. IsDurable is overridden
 * to false for this message.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class ListMessageDetailMessage : ClientMessage<ListMessageDetailRequest, ListMessageDetailResponse>
  {
    public ListMessageDetailMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client,
      assumptedResponses)
    {
    }

    protected override bool IsDurable
    {
      get { return false; }
    }

    protected override void OnSuccess(ListMessageDetailResponse response)
    {
      // After base handling, each entry is wrapped in a GameSparksEvent and passed to HandleEvent
      // in list order.
      base.OnSuccess(response);
      var messages = response.MessageList;
      foreach (var message in messages)
      {
        client.HandleEvent(new GameSparksEvent(message.Message));
      }
    }
  }
}
