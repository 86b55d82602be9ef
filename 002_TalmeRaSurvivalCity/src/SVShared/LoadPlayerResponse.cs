/*
 * Server response bundling a player configuration with a location configuration.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class LoadPlayerResponse : IServerResponse
    {
        public PlayerConfig player;
        public LocationConfig location;
    }
}
