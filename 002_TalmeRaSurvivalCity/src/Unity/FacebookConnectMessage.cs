/*
 * Links a Facebook access token to the current player and reports one of three outcomes. It
 * derives from LoginMessageBase rather than LoginMessage, so a success reply is not parsed for
 * configs and only the parameterless onSuccess runs. A failure reply that carries a SwitchSummary
 * goes to onSwitch with the other account's display name and level. Any other failure is logged
 * and passed to onFailure.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class FacebookConnectMessage : LoginMessageBase<FacebookConnectRequest, AuthenticationResponse>
    {
        private readonly string accessToken;
        public readonly SocialConnectSuccess onSuccess;
        public readonly SocialConnectSwitchAccounts onSwitch;

        public FacebookConnectMessage(IClient client, string accessToken, SocialConnectSuccess onSuccess, SocialConnectSwitchAccounts onSwitch, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses):base(client, onFailure, assumptedResponses)
        {
            this.accessToken = accessToken;
            this.onSuccess = onSuccess;
            this.onSwitch = onSwitch;
			responseErrorBehaviour = MessageResponseErrorBehaviour.Ignore;
        }

        protected override void AddRequestParams(FacebookConnectRequest request)
        {
            base.AddRequestParams(request);

            string accessToken = this.accessToken;
            request.SetAccessToken(accessToken);

            // FacebookLoginMessage sets these two flags the other way round, choosing not to link
            // to the current player and not to error on switch; switching is allowed in both.
            request.SetDoNotLinkToCurrentPlayer(false);
            request.SetSwitchIfPossible(true);
            request.SetErrorOnSwitch(true);
        }

        protected override void OnFail(AuthenticationResponse response)
        {
            if (response.SwitchSummary != null)
            {
                // The switch summary's script data must hold a level entry; its JSON is
                // deserialized into LevelConfig, and only its level is passed on.
                var levelConfig = Json.Deserialize<LevelConfig>(
                        response.SwitchSummary.ScriptData.GetGSData("level").JSON);

                // When onSwitch is null, a switch reply calls nothing at all, not even onFailure.
                if (onSwitch != null)
                {
                    onSwitch(response.SwitchSummary.DisplayName, levelConfig.level);
                }

            }
            else
            {
                Debug.LogError("Facebook connect failed: " + response.Errors.JSON);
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
