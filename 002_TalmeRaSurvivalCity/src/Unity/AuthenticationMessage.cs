/*
 * Logs in with a user name and password and, on success, runs the shared LoginMessage flow. On
 * failure, an unrecognised account goes to its own callback instead of the general failure one.
 */
using GameSparks.Api.Requests;
using GameSparks.Core;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class AuthenticationMessage : AuthenticationLoginMessage<AuthenticationRequest>
    {
        private string userName;
        private string password;

        private readonly AuthenticationFailure accountDoesntExist;

        public AuthenticationMessage(IClient client,string userName, string password, AuthenticationSuccess onSuccess, AuthenticationFailure accountDoesntExist, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses):base(client, onSuccess, onFailure, assumptedResponses)
        {
            this.userName = userName;
            this.password = password;
            this.accountDoesntExist = accountDoesntExist;
        }

        protected override void AddRequestParams(AuthenticationRequest request)
        {
            base.AddRequestParams(request);
            
            request.SetUserName(userName);
            request.SetPassword(password);
        }

        protected override void OnFail(GameSparks.Api.Responses.AuthenticationResponse response)
        {
            // DETAILS is checked first so that GetString runs only when the key is present. Any
            // other error, or any other DETAILS value, falls through to LoginMessageBase.OnFail
            // and the onFailure callback.
            if (response.Errors.ContainsKey("DETAILS") && response.Errors.GetString("DETAILS") == "UNRECOGNISED")
            {
                accountDoesntExist();
            }
            else
            {
                base.OnFail(response);
            }
        }
    }
    
}
