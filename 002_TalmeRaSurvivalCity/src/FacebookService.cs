using System;
using Facebook.Unity;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// Signs in, links or switches the account through Facebook; every path logs the user in to
    /// Facebook first, then hands the access token to the server. Only Login reports a failed
    /// Facebook login to its caller; Connect and SwitchAccount just log it.
    /// </summary>
    public class FacebookService : ISocialConnectService
    {
        private static readonly string[] readPermissions = { "public_profile" };
        private readonly UnityContexts unityContexts;

        public FacebookService(UnityContexts unityContexts)
        {
            this.unityContexts = unityContexts;
        }

        public void Init()
        {
        }

        public void Login(IClient client, AuthenticationSuccess onSuccess, AuthenticationFailure onFailure)
        {
            LogIn(accessToken =>
            {
                client.SendMessage(new FacebookLoginMessage(client, accessToken, onSuccess, onFailure));
            }, () => onFailure());
        }

        public void Connect(IClient client)
        {
            // Three callbacks in order: linked, the Facebook account already belongs to another
            // profile (offers a switch showing that profile's name and level), and failure.
            LogIn(accessToken =>
            {
                client.SendMessage(new FacebookConnectMessage(client, accessToken,
                    () =>
                    {
                        unityContexts.UI.isFacebookConnected = true;
                    },
                    (playerName, playerLevel) =>
                    {
                        unityContexts.Action.CreateEntity().AddShowSwitchSocialConnectAccountAction(playerName, playerLevel,
                            SocialSystemIds.FB, SocialSwitchAction.Switch);
                    },
                    () =>
                    {
                        unityContexts.UI.isFacebookConnected = false;
                    }));
            }, null);
        }

        public void SwitchAccount(IClient client)
        {
            // Logs in as the player who owns the Facebook account; on success the switch action
            // carries the whole new session.
            LogIn(accessToken =>
            {
                client.SendMessage(new FacebookLoginMessage(client, accessToken,
                    authenticationSuccessResponse =>
                    {
                        unityContexts.Action.CreateEntity().AddFacebookSwitchAccountsSuccessAction(authenticationSuccessResponse.authenticationToken,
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
                        unityContexts.UI.isFacebookConnected = false;
                    }));
            }, null);
        }

        /// <summary>
        /// A login without an access token (cancelled or failed) logs its error and calls
        /// onFailure when one is given.
        /// </summary>
        private void LogIn(Action<string> onLoggedIn, Action onFailure)
        {
            FB.LogInWithReadPermissions(readPermissions, result =>
            {
                if (result.AccessToken != null)
                {
                    onLoggedIn(result.AccessToken.TokenString);
                }
                else
                {
                    UnityEngine.Debug.Log("[Facebook]: Login failed. Reason: " + result.Error);
                    if (onFailure != null)
                    {
                        onFailure();
                    }
                }
            });
        }
    }
}
