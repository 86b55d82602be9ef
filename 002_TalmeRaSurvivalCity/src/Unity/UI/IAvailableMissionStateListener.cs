/*
 * Available mission callbacks that pass nine new values at once: duration, the availability end,
 * difficulty, and six float chances for the base, the survivors, levels and intelligence.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IAvailableMissionStateListener
    {
        void AvailableMissionChanged(
                    GameTime newDuration,
                    GameTime newAvailableUntil,
                    MissionDifficultyType newDifficultyType,
                    float newSuccessChanceBase,
                    float newSuccessChanceForAdditionalSurvivor,
                    float newSuccessChanceForFirstSurvivor,
                    float newFirstSurvivorLevelBonusChance,
                    float newSecondSurvivorLevelBonusChance,
                    float newIntelligenceStatBonusChance
        );

        /// <summary>
        /// The removal call carries none of the nine values.
        /// </summary>
        void AvailableMissionRemoved();
    }
}
