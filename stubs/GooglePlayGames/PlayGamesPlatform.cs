// Stand-in for the Google Play Games plugin (GooglePlayGames PlayGamesPlatform,
// GooglePlayGames.BasicApi PlayGamesClientConfiguration, ResponseStatus): written from the game's
// callers; the platform activates, but nobody signs in, so it hands out no server auth code.
using System;
using GooglePlayGames.BasicApi;

namespace GooglePlayGames
{
    /// <summary>
    /// The Google Play Games platform: configured and activated, with nobody signed in.
    /// </summary>
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        PlayGamesPlatform()
        {
        }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
        }

        public static PlayGamesPlatform Activate()
        {
            return Instance;
        }

        /// <summary>
        /// Null: with nobody signed in there is no code for the game server.
        /// </summary>
        public string GetServerAuthCode()
        {
            return null;
        }

        public void GetAnotherServerAuthCode(bool reAuthenticateIfNeeded, Action<string> callback)
        {
            callback?.Invoke(null);
        }

        public string GetUserDisplayName()
        {
            return string.Empty;
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// What the game asks of the platform (saved games, a server auth code, an id token); the
    /// stand-in has nothing to give, so it keeps none of it.
    /// </summary>
    public class PlayGamesClientConfiguration
    {
        /// <summary>
        /// Builds a configuration step by step.
        /// </summary>
        public class Builder
        {
            public Builder EnableSavedGames()
            {
                return this;
            }

            public Builder RequestServerAuthCode(bool forceRefresh)
            {
                return this;
            }

            public Builder RequestIdToken()
            {
                return this;
            }

            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }

    /// <summary>
    /// The outcome of a platform call: positive values are successes.
    /// </summary>
    public enum ResponseStatus
    {
        Success = 1,
        NotAuthorized = -3
    }
}
