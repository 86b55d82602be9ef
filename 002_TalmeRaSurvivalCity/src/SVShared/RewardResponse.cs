/*
 * Server response carrying an array of reward loot entries.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class RewardResponse : IServerResponse
    {
        public RewardLoot[] loots;
    }
}
