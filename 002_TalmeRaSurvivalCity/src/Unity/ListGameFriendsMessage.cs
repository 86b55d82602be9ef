/*
 * Requests the list of game friends; it adds no request parameters, and its success override has
 * an empty body and does not call the base.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class ListGameFriendsMessage : ClientMessage<ListGameFriendsRequest, ListGameFriendsResponse>
  {
    public ListGameFriendsMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
    {
    }

    protected override void OnSuccess(ListGameFriendsResponse response)
    {
    }
  }
}
