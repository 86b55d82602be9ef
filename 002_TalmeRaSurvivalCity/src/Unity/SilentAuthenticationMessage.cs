/*
 * Silent login with a user name and password. The request gets the base parameters first and the
 * credentials after them, and success yields only the token, versions and session id.
 */
using GameSparks.Api.Requests;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SilentAuthenticationMessage : SilentAuthenticationLoginMessage<AuthenticationRequest>
    {
        private string userName;
        private string password;
        
        public SilentAuthenticationMessage(IClient client, string userName, string password, SilentAuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onSuccess, onFailure, assumptedResponses)
        {
            this.userName = userName;
            this.password = password;
        }

        protected override void AddRequestParams(AuthenticationRequest request)
        {
            base.AddRequestParams(request);
            
            request.SetUserName(userName);
            request.SetPassword(password);
        }
    }
}
