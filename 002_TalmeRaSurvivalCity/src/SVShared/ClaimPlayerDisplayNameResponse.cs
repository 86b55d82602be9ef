/*
 * Server response carrying a single display name string for the player.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class ClaimPlayerDisplayNameResponse : IServerResponse
    {
        public string displayName;
    }
}
