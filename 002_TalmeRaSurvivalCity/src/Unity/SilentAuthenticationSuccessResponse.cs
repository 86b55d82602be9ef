/*
 * Holds four string fields and no behavior.
 */
namespace TalmeRa.SurvivalCity.Unity 
{
    public class SilentAuthenticationSuccessResponse
    {
        public string authenticationToken;
        public string supportedVersion;
        public string previewVersion;
        public string sessionId;
    }
}
