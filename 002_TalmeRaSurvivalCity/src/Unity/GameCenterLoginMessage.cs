/*
 * Logs in with a Game Center identity without linking it to the current player, switching accounts
 * when possible, and then runs the full LoginMessage success flow. GameCenterRequestData groups
 * the fields the request needs and also feeds GameCenterConnectMessage.
 */
using GameSparks.Api.Requests;
using GameSparks.Core;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class GameCenterLoginMessage : AuthenticationLoginMessage<GameCenterConnectRequest>
    {
        private readonly GameCenterRequestData gameCenterRequestData;
        
        public GameCenterLoginMessage(IClient client, GameCenterRequestData gameCenterRequestData, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses):base(client, onSuccess, onFailure, assumptedResponses)
        {
            this.gameCenterRequestData = gameCenterRequestData;
        }

        protected override void AddRequestParams(GameCenterConnectRequest request)
        {
            base.AddRequestParams(request);
            
            request.SetExternalPlayerId(gameCenterRequestData.UserId);
            request.SetDisplayName(gameCenterRequestData.DisplayName);
            request.SetPublicKeyUrl(gameCenterRequestData.PublicKeyUrl);
            request.SetTimestamp(gameCenterRequestData.Timestamp);
            request.SetSignature(gameCenterRequestData.Signature);
            request.SetSalt(gameCenterRequestData.Salt);

            // GameCenterConnectMessage sets these two flags the other way round; switching is
            // allowed in both.
            request.SetDoNotLinkToCurrentPlayer(true);
            request.SetSwitchIfPossible(true);
            request.SetErrorOnSwitch(false);
        }

        protected override void OnFail(AuthenticationResponse response)
        {
            base.OnFail(response);
        }
    }

    /// <summary>
    /// A plain holder filled by the caller. Each field is copied unchanged into a
    /// GameCenterConnectRequest, with UserId sent as the external player id and Timestamp as a
    /// long.
    /// </summary>
    public class GameCenterRequestData
    {
        public string UserId;
        public string PublicKeyUrl;
        public long Timestamp;
        public string Signature;
        public string Salt;
        public string DisplayName;
    }
}
