/*
 * Logs in with Google Play through a GooglePlayConnectRequest. It uses the same request data as
 * GooglePlayConnectMessage but the opposite link and error-on-switch flags. Success and failure
 * handling come from the AuthenticationLoginMessage base, and OnFail only forwards to it.
 */
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class GooglePlayLoginMessage : AuthenticationLoginMessage<GameSparks.Api.Requests.GooglePlayConnectRequest>
        {
            private readonly GooglePlayRequestData googlePlayRequestData;

            public GooglePlayLoginMessage(IClient client, GooglePlayRequestData googlePlayRequestData, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onSuccess, onFailure, assumptedResponses)
            {
                this.googlePlayRequestData = googlePlayRequestData;
            }

            protected override void AddRequestParams(GameSparks.Api.Requests.GooglePlayConnectRequest request)
            {
                base.AddRequestParams(request);
                request.SetCode(googlePlayRequestData.Code);
                request.SetDisplayName(googlePlayRequestData.DisplayName);
                request.SetRedirectUri(googlePlayRequestData.RedirectUri);
                // true keeps the Google Play account from being linked to whoever is logged in
                // now, and ErrorOnSwitch false lets the server switch to the matching player
                // instead of failing.
                request.SetDoNotLinkToCurrentPlayer(true);
                request.SetSwitchIfPossible(true);
                request.SetErrorOnSwitch(false);
            }

            protected override void OnFail(AuthenticationResponse response)
            {
                base.OnFail(response);
            }
        }
    }
}
