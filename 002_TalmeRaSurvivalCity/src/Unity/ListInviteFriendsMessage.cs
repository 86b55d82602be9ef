/*
 * Requests the list of friends to invite, with no parameters or response handling of its own.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public class ListInviteFriendsMessage : ClientMessage<ListInviteFriendsRequest, ListInviteFriendsResponse>
  {
    public ListInviteFriendsMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client,
      assumptedResponses)
    {
    }
  }
}
