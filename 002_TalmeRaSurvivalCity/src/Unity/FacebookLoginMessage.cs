/*
 * Logs in with a Facebook access token without linking it to the current player, switching
 * accounts when possible. Success goes through the full LoginMessage flow, with the token and user
 * id taken from the AuthenticationResponse.
 */
using GameSparks.Api.Requests;
using GameSparks.Core;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class FacebookLoginMessage : AuthenticationLoginMessage<FacebookConnectRequest>
    {
        private readonly string accessToken;
        
        public FacebookLoginMessage(IClient client, string accessToken, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses):base(client, onSuccess, onFailure, assumptedResponses)
        {
            this.accessToken = accessToken;
        }

        protected override void AddRequestParams(FacebookConnectRequest request)
        {
            base.AddRequestParams(request);

            string accessToken = this.accessToken;
            request.SetAccessToken(accessToken);

            request.SetDoNotLinkToCurrentPlayer(true);
            request.SetSwitchIfPossible(true);
            request.SetErrorOnSwitch(false);
        }

        protected override void OnFail(AuthenticationResponse response)
        {
            // Only delegates to LoginMessageBase.OnFail, which calls onFailure when it is set.
            base.OnFail(response);
        }
    }

}
