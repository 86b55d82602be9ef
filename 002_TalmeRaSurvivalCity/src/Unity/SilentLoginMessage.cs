/*
 * Base for logins whose caller needs only the auth token, the supported and preview versions and
 * the session id. Unlike LoginMessage, it parses no configs, stores nothing on the client and
 * sends no follow-up messages. When onSuccess is null, a success reply does nothing.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public abstract class SilentLoginMessage<TLoginRequest, TLoginResponse> : LoginMessageBase<TLoginRequest, TLoginResponse> 
        where TLoginRequest : GSTypedRequest <TLoginRequest, TLoginResponse>, new() 
        where TLoginResponse: GSTypedResponse
    {
        private SilentAuthenticationSuccess onSuccess;

        /// <summary>
        /// Each subclass reads the token from its own response type; the version and session
        /// readers come from LoginMessageBase.
        /// </summary>
        protected abstract string GetAuthenticationTokenFromResponse(TLoginResponse response);

        public SilentLoginMessage(IClient client, SilentAuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onFailure, assumptedResponses)
        {
            this.onSuccess = onSuccess;
        }

        protected override void OnSuccess(TLoginResponse response)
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
    }
}
