/*
 * Links, logs in or switches the player's account to Google Play Games by way of a server client.
 * Init has to run first: it sets up the platform with saved games, a server auth code and an ID
 * token, then activates it. Connect, Login and SwitchAccount each authenticate the local user
 * through Unity's Social API. On success they gather a server auth code and display name, packed
 * with a fixed redirect URI, and send a connect or login message through the client. Outcomes come
 * back as a UI connected flag or as new action entities in the shared Unity contexts.
 */
using System;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
    public class GooglePlayService : ISocialConnectService
    {
        private readonly UnityContexts unityContexts;
        private const string redirectUri = "http://www.gamesparks.com/oauth2callback";
        /// <summary>
        /// Shared by every flow and never reset, so the platform's initial server auth code is read
        /// at most once per instance.
        /// </summary>
        private bool serverTokenUsed;

        public GooglePlayService(UnityContexts unityContexts)
        {
            this.unityContexts = unityContexts;
            serverTokenUsed = false;
        }

        public void Init()
        {
            // RequestServerAuthCode(false) asks for a server auth code without forcing a refresh.
            var config = new PlayGamesClientConfiguration.Builder().EnableSavedGames().RequestServerAuthCode(false).RequestIdToken().Build();
            PlayGamesPlatform.InitializeInstance(config);
            // Activation makes the platform the backend of UnityEngine.Social, which is why the
            // flows below authenticate through Social.localUser.
            PlayGamesPlatform.Activate();
        }

        public void Connect(IClient client)
        {
            ConnectGooglePlayAfterAuthenticate(client);
        }

        public void Login(IClient client, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure)
        {
            LoginAfterAuthenticate(client, onSuccess, onFailure);
        }

        public void SwitchAccount(IClient client)
        {
            // Unlike Connect, this flow does not log the user on success.
            UnityEngine.Social.localUser.Authenticate((bool authenticated, string failReason) => 
            {
                if (authenticated)
                {
                    GetServerAuthCodeAndSetRequestData(requestData =>
                    {
                        TrySwitchAccountToGooglePlay(client, requestData);
                    });
                }
                else
                {
                    // No failure is signalled outward here; only the reason is logged.
                    LogFailReason(failReason);
                }
            });
        }

        private void ConnectGooglePlayAfterAuthenticate(IClient client)
        {
            UnityEngine.Social.localUser.Authenticate((bool authenticated, string reason) =>
            {
                if (authenticated)
                {
                    LogUser();
                    GetServerAuthCodeAndSetRequestData(requestData =>
                    {
                       TryConnectGooglePlay(client, requestData); 
                    });
                
                }
                else
                {
                    LogFailReason(reason);
                }
            });
        }

        private void LoginAfterAuthenticate(IClient client, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure)
        {
            UnityEngine.Social.localUser.Authenticate((bool authenticated, string failReason) =>
            {
                if (authenticated)
                {
                    LogUser();
                    GetServerAuthCodeAndSetRequestData(requestData =>
                    {
                        TryLoginWithGooglePlay(client, requestData, onSuccess, onFailure);
                    });
                }
                else
                {
                    LogFailReason(failReason);
                    // Login is the only flow that reports an authentication failure to its caller;
                    // Connect and SwitchAccount just log it.
                    onFailure();
                }
            });
        }

        private void TryConnectGooglePlay(IClient client, GooglePlayRequestData requestData)
        {
            // The first callback marks the account connected, the second queues an action entity
            // offering a switch to the account with the given name and level, and the third clears
            // the connected flag.
            client.SendMessage(new GooglePlayConnectMessage(client,
                ()=>
                {
                    unityContexts.UI.isSocialConnectConnected = true;
                },
                (playerName, playerLevel) =>
                {
                    unityContexts.Action.CreateEntity()
                        .AddShowSwitchSocialConnectAccountAction(playerName, playerLevel,
                            SocialSystemIds.GY, SocialSwitchAction.Switch);
                },
                ()=>
                {
                    unityContexts.UI.isSocialConnectConnected = false;
                },
                requestData));
        }

        private void TryLoginWithGooglePlay(IClient client, GooglePlayRequestData requestData,
            AuthenticationSuccess authenticationSuccess, AuthenticationFailure authenticationFailure)
        {
            client.SendMessage(new GooglePlayLoginMessage(client,
            requestData, authenticationSuccess, authenticationFailure));   
        }

        private void TrySwitchAccountToGooglePlay(IClient client, GooglePlayRequestData requestData)
        {
            // Reuses the login message, but on success every field of the response is copied into
            // a switch-accounts-success action entity rather than handed to a caller.
            client.SendMessage(new GooglePlayLoginMessage(client,
                requestData,
                authenticationSuccessResponse =>
                {
                    unityContexts.Action.CreateEntity().AddSocialConnectSwitchAccountsSuccessAction(authenticationSuccessResponse.authenticationToken,
                        authenticationSuccessResponse.supportedVersion,
                        authenticationSuccessResponse.playerConfig,
                        authenticationSuccessResponse.village,
                        authenticationSuccessResponse.location,
                        authenticationSuccessResponse.downloadables,
                        authenticationSuccessResponse.manifest,
                        authenticationSuccessResponse.playerSettings,
                        authenticationSuccessResponse.sessionId);
                },
                ()=>
                {
                    unityContexts.UI.isSocialConnectConnected = false;
                }));
        }
        
        private void GetServerAuthCodeAndSetRequestData(Action<GooglePlayRequestData> callback)
        {
            // For example, the first Connect takes the code directly, and a later Login or
            // SwitchAccount on the same instance goes through this branch to request a new one.
            if (serverTokenUsed)
            {
                // The new code arrives asynchronously, so the callback and the message send happen
                // later, inside the platform's callback.
                PlayGamesPlatform.Instance.GetAnotherServerAuthCode(true,
                    authToken =>
                    {
                        callback(new GooglePlayRequestData
                        {
                            Code = authToken,
                            DisplayName = PlayGamesPlatform.Instance.GetUserDisplayName(),
                            RedirectUri = redirectUri
                        });
                    });
            }
            else
            {
                // The flag is set before the callback runs, so any request made from within it
                // already takes the fresh-code branch.
                serverTokenUsed = true;
                callback(new GooglePlayRequestData
                {
                    Code = PlayGamesPlatform.Instance.GetServerAuthCode(),
                    DisplayName = PlayGamesPlatform.Instance.GetUserDisplayName(),
                    RedirectUri = redirectUri
                });
            }
        }

        private void LogUser()
        {
            // Written only after a successful Connect or Login.
            string log = "Username: " + UnityEngine.Social.localUser.userName +
                    "\nUser ID: " + UnityEngine.Social.localUser.id +
                    "\nIsUnderage: " + UnityEngine.Social.localUser.underage;
            UnityEngine.Debug.Log("[Google Play]: Authentication successful\n" + log);
        }

        private void LogFailReason(string reason)
        {
            UnityEngine.Debug.Log("[Google Play]: Authentication failed. Reason: " + reason);
        }
    }
}
