/*
 * Registers a new account with a user name and password and then runs the full LoginMessage
 * success flow. Error replies are ignored instead of logging and restarting the app.
 */
using GameSparks.Api.Requests;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class RegistrationMessage : RegistrationLoginMessage<RegistrationRequest>
    {
        private string userName;
        private string password;

        public RegistrationMessage(IClient client, string userName, string password, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses):base(client, onSuccess, onFailure, assumptedResponses)
        {
            this.userName = userName;
            this.password = password;
			responseErrorBehaviour = MessageResponseErrorBehaviour.Ignore;
        }

        protected override void AddRequestParams(RegistrationRequest request)
        {
            base.AddRequestParams(request);
            
            request.SetUserName(userName);
            request.SetPassword(password);
            // The user name is also sent as the display name.
            request.SetDisplayName(userName);
        }
    }
    
}
