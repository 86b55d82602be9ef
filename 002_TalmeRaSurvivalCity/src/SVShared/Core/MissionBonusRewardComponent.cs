using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// This entity holds information about a bonus reward. E.g. for sweeping the enemy camp
    /// </summary>
    [Core]
    public class MissionBonusRewardComponent : IComponent
    {
        /// <summary>
        /// Loot ids granted together when the bonus roll succeeds.
        /// </summary>
        public string[] rewardLootIds;
        /// <summary>
        /// Probability that the bonus loot is awarded on top of the normal rewards.
        /// </summary>
        public float chance;
    }
}
