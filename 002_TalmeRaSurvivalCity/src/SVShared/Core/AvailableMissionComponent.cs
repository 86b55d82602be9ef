using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// This entity represents an available <see cref="TalmeRa.SurvivalCity.SVShared.MissionTemplate"/>. Player will be able to
    /// choose from available missions to start an <see cref="ActiveMissionComponent"/>. 
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class AvailableMissionComponent : IComponent
    {
        /// <summary>
        /// How long the mission runs once started, in game time.
        /// </summary>
        public GameTime duration;
        /// <summary>
        /// After this game time the mission can no longer be chosen by the player.
        /// </summary>
        public GameTime availableUntil;
        public MissionDifficultyType difficultyType;
        /// <summary>
        /// Starting success chance before any survivor, level or stat bonuses are added.
        /// </summary>
        public float successChanceBase;
        /// <summary>
        /// Added per survivor beyond the first, unlike the separate first-survivor value below.
        /// </summary>
        public float successChanceForAdditionalSurvivor;
        public float successChanceForFirstSurvivor;
        /// <summary>
        /// Bonus scaled by the first survivor's level, distinct from the second survivor's bonus.
        /// </summary>
        public float firstSurvivorLevelBonusChance;
        public float secondSurvivorLevelBonusChance; 
        /// <summary>
        /// Bonus chance contributed by the survivors' intelligence stat.
        /// </summary>
        public float intelligenceStatBonusChance;
    }
}
