/*
 * Links the game client to a Game Center account through Unity's Social API. Connect, Login and
 * SwitchAccount all first make sure `Social.localUser` is authenticated, prompting only when it is
 * not. They then ask the iOS platform for Game Center request data and send the client a message
 * built from it. Results go back into `unityContexts`: the UI flag `isSocialConnectConnected`, or
 * action entities that offer or apply an account switch. Each path that reaches the request also
 * resets the stored ask-attempt counter in client settings to 0.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using System;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine.SocialPlatforms;

namespace TalmeRa.SurvivalCity
{
    public class GameCenterService : ISocialConnectService
    {
        /// <summary>
        /// Source of the Game Center request data that every connect, login and switch message is
        /// built from.
        /// </summary>
        private readonly IIOSPlatformService platform;
        private readonly UnityContexts unityContexts;
        /// <summary>
        /// Holds the social-connect ask-attempt counter, which is zeroed whenever a Game Center
        /// request is issued.
        /// </summary>
        private readonly IClientSettings clientSettings;

        public GameCenterService(IIOSPlatformService platform, UnityContexts unityContexts, IClientSettings clientSettings)
        {
            this.platform = platform;
            this.unityContexts = unityContexts;
            this.clientSettings = clientSettings;
        }

        public void Init()
        {
        }

        public void Connect(IClient client)
        {
            ConnectAfterAuthenticate(client);
        }

        public void Login(IClient client, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure)
        {
            LoginAfterAuthenticate(client, onSuccess, onFailure);
        }

        public void SwitchAccount(IClient client)
        {
            // `Authenticate` is asynchronous: the switch continues only inside its callback, and
            // only if authentication succeeded.
            if (!Social.localUser.authenticated)
            {
                Social.localUser.Authenticate(delegate (bool authenticated, string failReason)
                {
                    if (authenticated)
                    {
                        TrySwitchAccountToGameCenter(client);
                    }
                    else
                    {
                        // A failed authentication is only logged, so the caller of SwitchAccount
                        // gets no failure signal.
                        LogFailReason(failReason);
                    }
                });
            }
            else
            {
                TrySwitchAccountToGameCenter(client);
            }
        }

        private void LoginAfterAuthenticate(IClient client, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure)
        {
            if (!Social.localUser.authenticated)
            {
                Social.localUser.Authenticate(delegate (bool authenticated, string failReason)
                {
                    if (authenticated)
                    {
                        LogUser();
                        TryLoginWithGameCenter(client, onSuccess, onFailure);
                    }
                    else
                    {
                        LogFailReason(failReason);
                        // Unlike Connect and SwitchAccount, Login passes an authentication failure
                        // on to its caller through `onFailure`.
                        onFailure();
                    }
                });
            }
            else
            {
                LogUser();
                TryLoginWithGameCenter(client, onSuccess, onFailure);
            }
        }

        private void ConnectAfterAuthenticate(IClient client)
        {
            if (!Social.localUser.authenticated)
            {
                Social.localUser.Authenticate(delegate (bool authenticated, string failReason)
                {
                    if (authenticated)
                    {
                        LogUser();
                        TryConnectGameCenter(client);
                    }
                    else
                    {
                        LogFailReason(failReason);
                    }
                });
            }
            else
            {
                LogUser();
                TryConnectGameCenter(client);
            }
        }

        private void TryLoginWithGameCenter(IClient client, AuthenticationSuccess authenticationSuccess, AuthenticationFailure authenticationFailure)
        {
            // The request data arrives through this callback, so the login message is sent only
            // once the platform answers.
            platform.GetPlatform().IOSGameGenterConnectRequest((GameCenterRequestData requestData) =>
            {
                client.SendMessage(new GameCenterLoginMessage(client, requestData, authenticationSuccess, authenticationFailure));
            });
            // This runs straight after the request is issued, not inside its callback, so the
            // counter is zeroed whether or not request data ever arrives.
            ResetGameCenterLoginAskAttemps();
        }

        private void TryConnectGameCenter(IClient client)
        {
            platform.GetPlatform().IOSGameGenterConnectRequest((GameCenterRequestData request) =>
            {
                // The first handler marks the social connection as connected. The second receives
                // a player name and level and queues an action that offers switching to that Game
                // Center account. The third clears the connected flag.
                client.SendMessage(new GameCenterConnectMessage(client, () =>
                {
                    unityContexts.UI.isSocialConnectConnected = true;
                }, (playerName, playerLevel) =>
                {
                    unityContexts.Action.CreateEntity().AddShowSwitchSocialConnectAccountAction(playerName, playerLevel,
                        SocialSystemIds.GC, SocialSwitchAction.Switch);
                }, () =>
                {
                    unityContexts.UI.isSocialConnectConnected = false;
                }, request));
            });

            ResetGameCenterLoginAskAttemps();
        }

        private void TrySwitchAccountToGameCenter(IClient client)
        {
            platform.GetPlatform().IOSGameGenterConnectRequest((GameCenterRequestData requestData) =>
            {
                SendSwitchAccountMessage(client, requestData);
            });

            ResetGameCenterLoginAskAttemps();
        }

        private void SendSwitchAccountMessage(IClient client, GameCenterRequestData requestData)
        {
            // This reuses the login message but replaces its success handler: every field of the
            // success response is copied into a switch-accounts-success action entity rather than
            // handed to a login callback. Failure clears the connected flag.
            client.SendMessage(new GameCenterLoginMessage(client, requestData,
                (authenticationSuccessResponse) =>
                {
                    unityContexts.Action.CreateEntity().AddSocialConnectSwitchAccountsSuccessAction(
                        authenticationSuccessResponse.authenticationToken,
                        authenticationSuccessResponse.supportedVersion,
                        authenticationSuccessResponse.playerConfig,
                        authenticationSuccessResponse.village,
                        authenticationSuccessResponse.location,
                        authenticationSuccessResponse.downloadables,
                        authenticationSuccessResponse.manifest,
                        authenticationSuccessResponse.playerSettings,
                        authenticationSuccessResponse.sessionId);
                },
                () =>
                {
                    unityContexts.UI.isSocialConnectConnected = false;
                }));
        }

        private void ResetGameCenterLoginAskAttemps()
        {
            // The value is read back under the same key only to confirm in the log what was
            // stored.
            clientSettings.SetValue(clientSettings.SocialConnectConnectionAskAttempsKey(), 0);
            Debug.Log("[Game Center]: Reset Game Center Login Ask Attemps to " +
                clientSettings.GetValue<int>(clientSettings.SocialConnectConnectionAskAttempsKey()));           
        }

        private void LogUser()
        {
            Debug.Log("[Game Center]: Authentication successful");
            // Logs the authenticated user's name, id and underage flag as one multi-line message.
            string userInfo = "Username: " + Social.localUser.userName +
                "\nUser ID: " + Social.localUser.id +
                "\nIsUnderage: " + Social.localUser.underage;
            Debug.Log(userInfo);
        }

        private void LogFailReason(string reason)
        {
            Debug.Log("[Game Center]: Authentication failed. Reason: " + reason);
        }
    }
}
