/*
 * Holds the full login result that LoginMessage.OnSuccess passes on: the silent fields plus the
 * parsed configs and the tutorial flag.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class AuthenticationSuccessResponse : SilentAuthenticationSuccessResponse
    {
        public string playerId;
        public PlayerConfig playerConfig;
        public VillageConfig village;
        public LocationConfig location;
        public DownloadablesConfig downloadables;
        public ManifestConfig manifest;
        
        public PlayerViewSettings playerSettings;
        
        public bool tutorialFinished;

        /// <summary>
        /// Set when config parsing threw; the configs that were not reached stay null.
        /// </summary>
        public Exception exception;
    }
}
