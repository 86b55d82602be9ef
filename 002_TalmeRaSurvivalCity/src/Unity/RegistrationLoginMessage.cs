/*
 * Binds LoginMessage to the GameSparks RegistrationResponse by taking the auth token and user id
 * from the reply. A new account therefore goes through the same session, config parsing and
 * village checks as a login.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class RegistrationLoginMessage<TLoginRequest> : LoginMessage<TLoginRequest, GameSparks.Api.Responses.RegistrationResponse>
         where TLoginRequest : GSTypedRequest <TLoginRequest, GameSparks.Api.Responses.RegistrationResponse>, new()
    {
        public RegistrationLoginMessage(IClient client, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onSuccess, onFailure, assumptedResponses)
        {
        }

        protected override string GetAuthenticationTokenFromResponse(GameSparks.Api.Responses.RegistrationResponse response)
        {
            return response.AuthToken;
        }

        protected override string GetUserIdFromResponse(GameSparks.Api.Responses.RegistrationResponse response)
        {
            return response.UserId;
        }
    }
    
}
