/*
 * Runs the full login success path shared by the password, device, Facebook, Game Center,
 * registration and user-detail messages. OnSuccess reads the token, user id, versions and session
 * id and stores the session id on the client. It then parses the configs and tutorial flag from
 * the reply's script data. If the village has perished, it sends LeaveMapMessage and/or
 * ResetVillageMessage and then resends this same message, so the caller's onSuccess runs only for
 * a reply that needs neither step.
 */
using System;
using GameSparks.Core;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public abstract class LoginMessage<TLoginRequest, TLoginResponse> : LoginMessageBase<TLoginRequest, TLoginResponse> 
        where TLoginRequest : GSTypedRequest <TLoginRequest, TLoginResponse>, new() 
        where TLoginResponse: GSTypedResponse
    {
        /// <summary>
        /// When this is null, OnSuccess returns at once: no session id is stored and no map or
        /// village messages are sent.
        /// </summary>
        private AuthenticationSuccess onSuccess;
        
        protected abstract string GetAuthenticationTokenFromResponse(TLoginResponse response);
        protected abstract string GetUserIdFromResponse(TLoginResponse response);

        public LoginMessage(IClient client, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure, params IServerResponse[] assumptedResponses) : base(client, onFailure, assumptedResponses)
        {
            this.onSuccess = onSuccess;
        }

        /// <summary>
        /// True only when the village has perished, its mapId is empty and isPerishedOnMap is
        /// false. OnSuccess checks this before NeedsToResetVillage.
        /// </summary>
        private bool NeedsToLeaveMap(PlayerConfig playerConfig, VillageConfig villageConfig)
        {
            return villageConfig.IsPerished && villageConfig.mapId.IsEmpty() && !villageConfig.isPerishedOnMap;
        }

        /// <summary>
        /// Checked only after NeedsToLeaveMap is false, so for a perished village it effectively
        /// selects isPerishedOnMap true. An empty mapId with false was already taken by the
        /// leave-map branch, and a set mapId with false matches neither check.
        /// </summary>
        private bool NeedsToResetVillage(PlayerConfig playerConfig, VillageConfig villageConfig)
        {
            var onMap = true;
            return villageConfig.IsPerished && (villageConfig.mapId.IsEmpty() || villageConfig.isPerishedOnMap == onMap);
        }

        protected override void OnSuccess(TLoginResponse response)
        {
            if (onSuccess != null)
            {
                // The outer try turns any exception, including one from the token, version or
                // village checks, into an error popup followed by onFailure.
                try
                {
                    var authenticationToken = GetAuthenticationTokenFromResponse(response);
                    var userId = GetUserIdFromResponse(response);
                    var supportedVersion = GetSupportedVersionFromResponse(response);
                    var previewVersion = GetPreviewVersionFromResponse(response);
                    var sessionId = GetSessionId(response);

                    PlayerConfig playerConfig = null;
                    VillageConfig villageConfig = null;
                    LocationConfig locationConfig = null;
                    DownloadablesConfig downloadablesConfig = null;
                    ManifestConfig manifestConfig = null;
                    PlayerViewSettings playerSettings = null;
            
                    bool tutorialFinished = false;
                    
                    // Stored before config parsing and the village checks, so it is set even when
                    // this pass ends in a resend or a failure.
                    client.SessionId = sessionId;
                    
                    Exception exception = null;

                    // A throw here is not rethrown: the fields after the failing one stay null or
                    // false, and a ResponseParsingException is carried in the result. If
                    // villageConfig is left null, the village checks below throw, and the outer
                    // catch calls onFailure instead.
                    try
                    {
                        playerConfig = GetPlayerConfigFromResponse(response);
                        villageConfig = GetVillageConfigFromResponse(response);
                        locationConfig = GetLocationConfigFromResponse(response);
                        downloadablesConfig = GetDownloadablesConfigFromResponse(response);
                        manifestConfig = GetManifestConfigFromResponse(response);
                        playerSettings = GetPlayerSettings(response);
                        tutorialFinished = GetTutorialFinishedFromResponse(response);
                    }
                    catch (Exception e)
                    {
                        var errorMessage =
                            $"Authentication had parsing errors for request {response.RequestId} of type {GetType().Name}. Reason: {e}";

                        exception = new ResponseParsingException(errorMessage);

                        Debug.LogError(errorMessage);
                    }

                    // Example: IsPerished true, mapId empty and isPerishedOnMap false lead here.
                    // LeaveMapMessage runs, then on its success ResetVillageMessage runs, then
                    // this message is sent again and its new reply re-enters OnSuccess. A failure
                    // at either step calls onFailure.
                    if (NeedsToLeaveMap(playerConfig, villageConfig))
                    {
                        client.SendMessage(new LeaveMapMessage(client, () =>{
                                client.SendMessage(new ResetVillageMessage(client, () => {
                                        client.SendMessage(this);
                                    },() => {
                                        onFailure();
                                    }));
                            }, () =>{
                                onFailure();
                            }));
                    }
                    else if (NeedsToResetVillage(playerConfig, villageConfig))
                    {
                        // Reached for a village that perished on a map; after the reset, this
                        // message is sent again.
                        client.SendMessage(new ResetVillageMessage(client, () =>
                        {
                            client.SendMessage(this);
                        }, () =>
                        {
                            onFailure();
                        }));
                        
                    }
                    else
                    {
                        // The exception field is non-null when config parsing threw after the
                        // village config was read.
                        onSuccess(new AuthenticationSuccessResponse()
                        {
                            authenticationToken = authenticationToken,
                            playerId = userId,
                            sessionId = sessionId,
                            supportedVersion = supportedVersion,
                            previewVersion = previewVersion,
                            playerConfig = playerConfig,
                            village = villageConfig,
                            location = locationConfig,
                            downloadables = downloadablesConfig,
                            manifest = manifestConfig,
                            playerSettings = playerSettings,
                            tutorialFinished = tutorialFinished,
                            exception = exception
                        });
                    }

                }
                catch (Exception e)
                {
                    Debug.LogFormat("Authentication failed for request {0} of type {1}. Reason: {2}", response.RequestId, GetType().Name, e.ToString());
                    client.MessageErrorHandler.ShowErrorPopup(new AuthenticationError(response.RequestId, GetType().Name, e));
                    
                    if (onFailure != null)
                    {
                        onFailure();
                    }
                }
            }
        }

        protected PlayerConfig GetPlayerConfigFromResponse(TLoginResponse response)
        {
            // Deserializes the player entry of the reply's script data. The sibling getters below
            // do the same for their own keys, and any throw from them is caught in OnSuccess.
            return Json.Deserialize<PlayerConfig>(
                response.ScriptData.GetGSData("player").JSON);
        }

        protected VillageConfig GetVillageConfigFromResponse(TLoginResponse response)
        {
            return Json.Deserialize<VillageConfig>(
                response.ScriptData.GetGSData("village").JSON);
        }

        protected LocationConfig GetLocationConfigFromResponse(TLoginResponse response)
        {
            return Json.Deserialize<LocationConfig>(
                response.ScriptData.GetGSData("location").JSON);
        }

        protected DownloadablesConfig GetDownloadablesConfigFromResponse(TLoginResponse response)
        {
            return Json.Deserialize<DownloadablesConfig>(
                response.ScriptData.GetGSData("downloadable").JSON);
        }

        protected ManifestConfig GetManifestConfigFromResponse(TLoginResponse response)
        {
            return Json.Deserialize<ManifestConfig>(
                response.ScriptData.GetGSData("manifest").JSON);
        }

        protected PlayerViewSettings GetPlayerSettings(TLoginResponse response)
        {
            return Json.Deserialize<PlayerViewSettings>(
                response.ScriptData.GetGSData("playerSettings").JSON); 
        }
        
        protected bool GetTutorialFinishedFromResponse(TLoginResponse response)
        {
            // Value on the nullable result throws when tutorialFinished is absent; OnSuccess
            // catches that as a parsing failure.
            return response.ScriptData.GetBoolean("tutorialFinished").Value;
        }
    }
}
