/*
 * Holds the Google Play code, display name and redirect URI that the connect and login messages
 * copy into their requests.
 */
namespace TalmeRa.SurvivalCity
{
    namespace Unity
    {
        public class GooglePlayRequestData
        {
            public string Code;
            public string DisplayName;
            public string RedirectUri;
        }
    }
}
