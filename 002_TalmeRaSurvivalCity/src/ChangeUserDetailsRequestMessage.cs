/*
 * Sends a request to change the current user's name and password, and reuses the LoginMessage
 * success path, so the reply's player, village and other configs are parsed as they are after a
 * login. No token is read from the reply, and the user id is the client's current one. Error
 * replies are set to be ignored in place of the LoginMessageBase default.
 */
using GameSparks.Api.Requests;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;
using GameSparks.Api.Responses;

namespace TalmeRa.SurvivalCity
{
    public class ChangeUserDetailsRequestMessage : LoginMessage<ChangeUserDetailsRequest, ChangeUserDetailsResponse>
    {
        private readonly string userName;
        private readonly string password;

        public ChangeUserDetailsRequestMessage(IClient client,string userName, string password, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses):base(client, onSuccess, onFailure, assumptedResponses)
        {
            this.userName = userName;
            this.password = password;
			responseErrorBehaviour = MessageResponseErrorBehaviour.Ignore;
        }

        protected override bool IsDurable
        {
            get
            {
                return false;
            }
        }

        protected override void AddRequestParams(ChangeUserDetailsRequest request)
        {
            request.SetUserName(userName);
            request.SetNewPassword(password);
        }

        protected override string GetAuthenticationTokenFromResponse(ChangeUserDetailsResponse response)
        {
            return string.Empty;
        }

        protected override string GetUserIdFromResponse(ChangeUserDetailsResponse response)
        {
            return client.UserId;
        }
    }
}
