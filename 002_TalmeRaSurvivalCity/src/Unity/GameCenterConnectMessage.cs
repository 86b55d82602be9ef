/*
 * Links a Game Center identity to the current player by copying the verification fields from
 * GameCenterRequestData into the request. Like FacebookConnectMessage, it derives from
 * LoginMessageBase, so success only calls the parameterless onSuccess and no configs are parsed. A
 * failure reply with a SwitchSummary is read for the other account's display name and level, which
 * go to onSwitch. Other failures are logged with the reply's errors and passed to onFailure.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class GameCenterConnectMessage : LoginMessageBase<GameCenterConnectRequest, AuthenticationResponse>
    {
        /// <summary>
        /// Must be non-null when the request is built, because AddRequestParams reads each of its
        /// fields.
        /// </summary>
        private readonly GameCenterRequestData gameCenterRequestData;
        public readonly SocialConnectSuccess onSuccess;
        public readonly SocialConnectSwitchAccounts onSwitch;

        public GameCenterConnectMessage(IClient client, SocialConnectSuccess onSuccess, SocialConnectSwitchAccounts onSwitch, AuthenticationFailure onFailure, GameCenterRequestData gameCenterRequestData, params IServerResponse[] assumptedResponses):base(client, onFailure, assumptedResponses)
        {
            this.gameCenterRequestData = gameCenterRequestData;
            this.onSuccess = onSuccess;
            this.onSwitch = onSwitch;
			// Replaces the LogError and RestartApp default that the LoginMessageBase constructor
			// set just before.
			responseErrorBehaviour = MessageResponseErrorBehaviour.Ignore;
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

            request.SetDoNotLinkToCurrentPlayer(false);
            request.SetSwitchIfPossible(true);
            request.SetErrorOnSwitch(true);
        }

        protected override void OnFail(AuthenticationResponse response)
        {
            if (response.SwitchSummary != null)
            {
                // Reads the level entry of the switch summary's script data as LevelConfig; only
                // its level reaches onSwitch.
                var levelConfig = Json.Deserialize<LevelConfig>(
                    response.SwitchSummary.ScriptData.GetGSData("level").JSON);

                if (onSwitch != null)
                {
                    // When onSwitch is null, a switch reply calls no callback at all.
                    onSwitch(response.SwitchSummary.DisplayName, levelConfig.level);
                }
            }
            else
            {
                Debug.LogError("[Game Center] connect failed: " + response.Errors.JSON);
                base.OnFail(response);
            }
        }

        protected override void OnSuccess(AuthenticationResponse response)
        {
            if (onSuccess != null)
            {
                onSuccess();
            }
        }
    }
    
}
