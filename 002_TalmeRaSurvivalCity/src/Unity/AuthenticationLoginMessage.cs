/*
 * Binds LoginMessage to the GameSparks AuthenticationResponse by reading the auth token and user
 * id straight from the reply, which LoginMessage.OnSuccess then puts into its
 * AuthenticationSuccessResponse. Concrete login messages supply only the request type and their
 * own request parameters.
 */
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class AuthenticationLoginMessage<TLoginRequest> : LoginMessage<TLoginRequest, GameSparks.Api.Responses.AuthenticationResponse> 
        where TLoginRequest : GSTypedRequest <TLoginRequest, GameSparks.Api.Responses.AuthenticationResponse>, new()
    {       
        public AuthenticationLoginMessage(IClient client,AuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onSuccess, onFailure, assumptedResponses)
        {
        }

        protected override string GetAuthenticationTokenFromResponse(GameSparks.Api.Responses.AuthenticationResponse response)
        {
            return response.AuthToken;
        }

        protected override string GetUserIdFromResponse(GameSparks.Api.Responses.AuthenticationResponse response)
        {
            return response.UserId;
        }
    }
}
