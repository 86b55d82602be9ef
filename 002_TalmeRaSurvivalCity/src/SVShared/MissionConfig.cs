/*
 * Serializable mission state. MissionsConfig maps each MissionId to a MissionConfig with its
 * template, difficulty, availability deadline, start and end times, success chance, rewards and
 * assigned survivors.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared {

    [System.Serializable]
    public class MissionsConfig {
        public int index;
        public Dictionary<MissionId, MissionConfig> missions;
    }

    [System.Serializable]
    public class MissionConfig {
        public MissionId missionId;
        public TemplateId missionTemplateId;
        public TemplateId difficulty;

        public GameTime availableUntil;

        public GameTime startTime;
        public GameTime endTime;

        public float successChance; // 0-1

        public string[] rewardLootIds;
        /// <summary>
        /// Each entry pairs its own list of loot ids with its own chance, separate from the fixed
        /// rewardLootIds.
        /// </summary>
        public BonusLootChanceConfig[] bonusLootChances;

        public float experienceGainPerHour;

        public SurvivorId[] assignedSurvivorIds;

        [System.Serializable]
        public class BonusLootChanceConfig {
            public string[] lootIds;
            public float chance;
        }
    }
}
