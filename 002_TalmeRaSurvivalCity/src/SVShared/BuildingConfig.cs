/*
 * Serializable state of a village's buildings. BuildingsConfig maps each BuildingId to a
 * BuildingConfig holding its template, grid position, level, health, flags and timing. Build,
 * upgrade, gather and repair each keep GameTime marks plus a remaining-seconds counter. A
 * gathering building also records its assigned survivor, its income and its stored resources.
 */
using System;
using System.Collections.Generic;
using TalmeRa.SurvivalCity;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared {

    [System.Serializable]
    public class BuildingsConfig {
        public int index = 0;
        public Dictionary<BuildingId, BuildingConfig> buildings;
    }

    [System.Serializable]
    public class BuildingConfig {
        public TemplateId templateId;
        /// <summary>
        /// global:: picks the root-namespace Int2, not any Int2 under TalmeRa.SurvivalCity.
        /// </summary>
        public global::Int2 position;
        public bool locked = false;
        public float health;
        public bool rotated = false;
        public bool gatherable = false;
        public bool repairable = false;

        public int level;
        public GameTime buildStartTime;
        public GameTime upgradeStartTime;

        public GameTime buildEndTime;
        public GameTime upgradeEndTime;

        public GameTime buildFinishTime;

        public SurvivorId assignedSurvivorId;
        public GameTime gatherStartTime;
        public GameTime gatherEndTime;
        public GameTime gatherFinishTime;
        public Income gatherIncome;
        public GameTime lastHarvestedTime;
        /// <summary>
        /// The last harvest is kept twice: once as GameTime and once as a plain long.
        /// </summary>
        public long lastHarvestedRealTime;

        public float survivorExperienceForFinishBuilding;
        public bool permanent;
        public ResourceConfig storage;

        /// <summary>
        /// The explicit zero matches the default value of the other remaining-time counters, which
        /// have no initializer.
        /// </summary>
        public int remainingBuildTimeSeconds = 0;
        public int remainingUpgradeTimeSeconds;
        public int remainingGatherBuildingTimeSeconds;

        public GameTime repairStartTime;
        public GameTime repairEndTime;
        public GameTime repairFinishTime;
        public int remainingRepairTimeSeconds;

        public GameTime destroyTime;
    }

}
