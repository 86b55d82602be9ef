/*
 * Serializable summary of a defeat: survivor positions, lost survivors, lost survivor weapon ids
 * and lost buildings, kill counts and kill-goal loot levels alongside their previous values, the
 * separate experience parts, days survived with a float multiplier, and consumables used per
 * class.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class DefeatResultConfig
    {
        public Dictionary<SurvivorId, SurvivorSpotId> survivorPositions;
        public SurvivorId[] lostSurvivors;
        public WeaponId[] lostSurvivorWeaponIds;
        public BuildingId[] lostBuildings;
        public int killGoalLootLevel;
        public int previousKillGoalLootLevel;
        public int killedUnits;
        public int totalKilledUnits;
        public int previousTotalKilledUnits;
        public int totalKilledUnitsExperience;
        public int firstNightExperience;
        public int survivedDays;
        public float survivedDaysMultiplier;
        public float playerExperience;
        public Dictionary<ConsumableClass, int> usedConsumables;
    }
}
