/*
 * Silent registration over the GameSparks RegistrationResponse. It returns the auth token,
 * versions and session id from the reply and skips config parsing. It keeps its own copy of the
 * success callback because the one in SilentLoginMessage is private, and its OnSuccess builds the
 * same result as the base one.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SilentRegistrationLoginMessage<TLoginRequest> : SilentLoginMessage<TLoginRequest, RegistrationResponse> 
        where TLoginRequest : GSTypedRequest <TLoginRequest, RegistrationResponse>, new()
    {
        private SilentAuthenticationSuccess onSuccess;
        public SilentRegistrationLoginMessage(IClient client,SilentAuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onSuccess, onFailure, assumptedResponses)
        {
            this.onSuccess = onSuccess;
        }

        protected override void OnSuccess(GameSparks.Api.Responses.RegistrationResponse response)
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

        protected override string GetAuthenticationTokenFromResponse(RegistrationResponse response)
        {
            // Read straight from the registration reply.
            return response.AuthToken;
        }
    }
}
