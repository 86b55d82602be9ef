/*
 * Silent login over the GameSparks AuthenticationResponse. Success builds a
 * SilentAuthenticationSuccessResponse holding the auth token, the supported and preview versions
 * and the session id. No configs are parsed, no session id is stored on the client, and no village
 * checks run.
 */
using GameSparks.Api.Requests;
using GameSparks.Core;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SilentAuthenticationLoginMessage<TLoginRequest> : SilentLoginMessage<TLoginRequest, AuthenticationResponse> 
        where TLoginRequest : GSTypedRequest <TLoginRequest, AuthenticationResponse>, new()
    {
        /// <summary>
        /// Its own copy of the callback, because the SilentLoginMessage field is private; the
        /// override below builds the same result that SilentLoginMessage.OnSuccess would.
        /// </summary>
        private SilentAuthenticationSuccess onSuccess;
        public SilentAuthenticationLoginMessage(IClient client,SilentAuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onSuccess, onFailure, assumptedResponses)
        {
            this.onSuccess = onSuccess;
        }

        protected override void OnSuccess(AuthenticationResponse response)
        {
            if (onSuccess != null)
            {
                var silentAuthResponse = new SilentAuthenticationSuccessResponse()
                {
                    authenticationToken = GetAuthenticationTokenFromResponse(response),
                    supportedVersion = GetSupportedVersionFromResponse(response),
                    previewVersion = GetPreviewVersionFromResponse(response),
                    sessionId = GetSessionId(response)
                };

                onSuccess(silentAuthResponse);
            }
        }

        protected override string GetAuthenticationTokenFromResponse(AuthenticationResponse response)
        {
            return response.AuthToken;
        }
    }
}
