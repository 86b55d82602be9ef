/*
 * Holds only data, with no logic. Renaming a field changes the key it is read from, so a rename
 * needs the same change in the file.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The single misc balancing file: many small settings that each fill one field of
    /// BalanceValues. The field names are the JSON keys.
    /// </summary>
    [Serializable]
    public class MiscBalanceValues
    {
        public AngryBalanceValues angry;
        public BuildExperienceBalanceValues buildExperience;
        public ConsumableSlotsBalanceValues consumableSlots;
        public EnrageBalanceValues enrage;
        public MissionFailBalanceValues missionFail;
        public PathfindingBalanceValues pathfinding;
        public PlayerMilestoneBalanceValues playerMilestone;
        public RollBalanceValues roll;
        public SurvivorDangerBalanceValues survivorDanger;
        public SurvivorStarvingBalanceValues survivorStarving;
        public TimeBalanceValues time;
        public UnitModificatorsBalanceValues unitModificators;
        /// <summary>
        /// Same type the weapon upgrade cost provider serves: entries of level and costs, one meta
        /// entity each.
        /// </summary>
        public WeaponUpgradeCostsBalanceValues weaponUpgradeCosts;
        /// <summary>
        /// Same type the dismantle reward provider serves: entries of level and reward template id.
        /// </summary>
        public WeaponDismantleRewardsBalanceValues weaponDismantleRewards;
        public ChargerBalanceValues charger;
        public FanaticBalanceValues fanatic;
        /// <summary>
        /// The key is rushBuildings, plural, while the type name is singular.
        /// </summary>
        public RushBuildingBalanceValues rushBuildings;
        public NightRestartBalanceValues nightRestart;
        public SurvivorSkillWeaponCooldownBalanceValues survivorSkillWeaponCooldown;
        public SurvivorSkillLevelUnlockBalanceValues survivorSkillLevelUnlock;
        public AutoDefendAIBalanceValues autoDefendAIBalanceValues;
        public DailyLoginBalanceValues dailyLogin;
        public KillGoalBalanceValues killGoal;
        public SocialConnectAskAttempsBalanceValues socialConnectAskattemps;
    }
}
