/*
 * Silent registration with a user name and password, where the user name also becomes the display
 * name. Success returns only the token, versions and session id, and error replies keep the
 * LoginMessageBase log-and-restart behaviour.
 */
using GameSparks.Api.Requests;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SilentRegistrationMessage : SilentRegistrationLoginMessage<RegistrationRequest>
    {
        private string userName;
        private string password;
        
        public SilentRegistrationMessage(IClient client, string userName, string password, SilentAuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onSuccess, onFailure, assumptedResponses)
        {
            this.userName = userName;
            this.password = password;
        }

        protected override void AddRequestParams(RegistrationRequest request)
        {
            base.AddRequestParams(request);
            
            request.SetUserName(userName);
            request.SetPassword(password);
            request.SetDisplayName(userName);
        }
    }
}
