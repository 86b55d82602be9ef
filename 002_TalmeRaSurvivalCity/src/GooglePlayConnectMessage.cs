/*
 * Links a Google Play account to the current player through a GameSparks GooglePlayConnectRequest.
 * The constructor stores the Google Play data and the callbacks. AddRequestParams copies that data
 * into the request and asks the server to link the account, to switch accounts when it can, and to
 * report a switch as an error. OnFail separates that switch report from real failures. A reply
 * carrying a SwitchSummary goes to onSwitch with the other account's display name and level; any
 * other failure is logged and passed to the base failure handling. OnSuccess only calls onSuccess,
 * if one was given.
 */
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class GooglePlayConnectMessage : LoginMessageBase<GooglePlayConnectRequest, AuthenticationResponse>
        {
            /// <summary>
            /// Holds the code, display name and redirect URI; they are read when AddRequestParams
            /// builds the request, not at construction.
            /// </summary>
            private readonly GooglePlayRequestData googlePlayRequestData;
            public readonly SocialConnectSuccess onSuccess;
            public readonly SocialConnectSwitchAccounts onSwitch;

            public GooglePlayConnectMessage(IClient client, SocialConnectSuccess onSuccess, SocialConnectSwitchAccounts onSwitch, AuthenticationFailure onFailure, GooglePlayRequestData googlePlayRequestData, params IServerResponse[] assumptedResponses) : base(client, onFailure, assumptedResponses)
            {
                this.googlePlayRequestData = googlePlayRequestData;

                this.onSuccess = onSuccess;
                this.onSwitch = onSwitch;
                // Error handling is set to Ignore here, whereas SocialDisconnectMessage uses
                // LogError; failures are logged and routed in OnFail below.
                this.responseErrorBehaviour = MessageResponseErrorBehaviour.Ignore;
            }

            protected override void AddRequestParams(GooglePlayConnectRequest request)
            {
                base.AddRequestParams(request);
                request.SetCode(googlePlayRequestData.Code);
                request.SetDisplayName(googlePlayRequestData.DisplayName);
                request.SetRedirectUri(googlePlayRequestData.RedirectUri);
                // false links the Google Play account to the player already logged in, and
                // ErrorOnSwitch true makes a possible switch come back as a failed response with a
                // SwitchSummary rather than happening silently.
                request.SetDoNotLinkToCurrentPlayer(false);
                request.SetSwitchIfPossible(true);
                request.SetErrorOnSwitch(true);
            }

            protected override void OnFail(AuthenticationResponse response)
            {
                if (response.SwitchSummary != null)
                {
                    // The other account's level arrives as script data under "level"; it is parsed
                    // as LevelConfig, and only its level field reaches onSwitch.
                    LevelConfig switchAccountConfig = (LevelConfig)response.SwitchSummary.ScriptData.GetGSData("level").JSON.Deserialize<LevelConfig>();
                    if (this.onSwitch != null)
                        this.onSwitch.Invoke(response.SwitchSummary.DisplayName, switchAccountConfig.level);
                }
                else
                {
                    Debug.LogError("[Google Play Service] connect failed: " + response.Errors.JSON);
                    base.OnFail(response);
                }
            }

            protected override void OnSuccess(AuthenticationResponse response)
            {
                if (this.onSuccess != null)
                    this.onSuccess.Invoke();
            }
        }
    }
}
