/*
 * Analytics recorder: StartTracking takes the client version and user id, StopTracking ends
 * tracking, and each Record method logs one game event. Most records also take a
 * PlayerEconomySnapshot, so the economy state travels with the event. Authentication, tutorial
 * step, advertising id and the two store transaction records do not take one. Records that report
 * RewardLoot arrays also take an IRewardLootService.
 */
using System.Collections.Generic;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface ITracking
    {
        /// <summary>
        /// The user id passed here is separate from the userName that
        /// RecordClientAuthenticationSuccess reports.
        /// </summary>
        void StartTracking(string clientVersion, string userId);
        void StopTracking();

        // Event records
        void RecordClientAuthenticationSuccess(string userName, string deviceUniqueIdentifier);

        /// <summary>
        /// The survivor templates in use, plus the current ammo and its consumption as plain ints.
        /// </summary>
        void RecordStartNight(NightId nightId, TemplateId[] usingSurvivors, int currentAmmo, int ammoConsumption,
            PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// A won night reports its RewardLoot array and the loot service, along with the survivors
        /// and buildings lost, consumables used per ConsumableClass, kills, and the kill ratio as a
        /// float.
        /// </summary>
        void RecordNightWin(IRewardLootService rewardLootService, NightId nightId, TemplateId[] lostSurvivors, TemplateId[] lostBuildings,
            Dictionary<ConsumableClass, int> usedConsumables, RewardLoot[] loots, int killedUnits, float killedUnitsRatio, TemplateId[] spawnedUnitTypes,
            PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// Same shape as RecordNightWin, minus the loot service and the loot array.
        /// </summary>
        void RecordNightLoose(NightId nightId, TemplateId[] lostSurvivors, TemplateId[] lostBuildings,
            Dictionary<ConsumableClass, int> usedConsumables, int killedUnits, float killedUnitsRatio, TemplateId[] spawnedUnitTypes,
            PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// A day start reports the day number together with current food and food consumption.
        /// </summary>
        void RecordStartDay(int day, int currentFood, int foodConsumption,
            PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// Skipping time by currency and skipping by ad share one signature: skipped time as an
        /// int, plus Costs.
        /// </summary>
        void RecordSkipTimeByCurrency(int skippedTime, Costs costs, PlayerEconomySnapshot playerEconomySnapshot);
        void RecordSkipTimeByAd(int skippedTime, Costs costs, PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// A sale purchase is identified by day and slot, not by template.
        /// </summary>
        void RecordPurchaseSale(IRewardLootService rewardLootService, int day, int slot, RewardLoot[] loots, Costs costs, 
            PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// A loot case purchase is identified by template, and it reports both the loot received
        /// and the Costs paid.
        /// </summary>
        void RecordPurchaseLootCase(IRewardLootService rewardLootService, TemplateId templateId, RewardLoot[] loots, Costs costs, 
            PlayerEconomySnapshot playerEconomySnapshot);

        void RecordPurchaseMercenary(TemplateId templateId, Costs costs,
            PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// A mission start reports the mission template and the survivor templates sent on it.
        /// </summary>
        void RecordStartMission(TemplateId mission, TemplateId[] usingSurvivors, PlayerEconomySnapshot playerEconomySnapshot);

        void RecordMissionSuccess(IRewardLootService rewardLootService, TemplateId mission, RewardLoot[] loots, PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// A failed mission reports the survivors lost but no loot.
        /// </summary>
        void RecordMissionFail(TemplateId mission, TemplateId[] lostSurvivors, PlayerEconomySnapshot playerEconomySnapshot);
        
        /// <summary>
        /// The level reward and the level-up itself are separate records, each keyed by level.
        /// </summary>
        void RecordPlayerLevelReward(IRewardLootService rewardLootService, int level, RewardLoot[] loots, PlayerEconomySnapshot playerEconomySnapshot);
        void RecordPlayerLevelUp(int level, PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// Milestone rewards are keyed by a day number rather than a level.
        /// </summary>
        void RecordPlayerMilestoneReward(IRewardLootService rewardLootService, int day, RewardLoot[] loots, PlayerEconomySnapshot playerEconomySnapshot);

        void RecordFacebookConnect(PlayerEconomySnapshot playerEconomySnapshot);

        void RecordFacebookSwitchAccount(PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// A gold purchase takes Costs; the gem records below take none.
        /// </summary>
        void RecordPurchaseGold(TemplateId goldPackage, int goldAmount, Costs costs, PlayerEconomySnapshot playerEconomySnapshot);

        void RecordPurchaseGem(TemplateId gemPackage, int goldAmount, PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// Store transaction records take the platform receipt, the ISO currency code and the
        /// localized price as a decimal, but no economy snapshot.
        /// </summary>
        void RecordPurchaseGemTransactionIOS(TemplateId gemPackage, int goldAmount, string transactionId, IOSReceipt receipt, string isoCurrencyCode, decimal localizedPrice);
        /// <summary>
        /// Android counterpart of the previous record, taking a GooglePlayReceipt instead of an
        /// IOSReceipt.
        /// </summary>
        void RecordPurchaseGemTransactionAndroid(TemplateId gemPackage, int goldAmount, string transactionId,
            GooglePlayReceipt receipt, string isoCurrencyCode, decimal localizedPrice);

        /// <summary>
        /// Building records carry a GameTime and a BuildingId besides the template, so that start
        /// and finish records can refer to the same building.
        /// </summary>
        void RecordStartBuildingConstruction(TemplateId building, GameTime time, Costs costs, BuildingId buildingId, PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// Finish records take no Costs; only start and rush records take Costs.
        /// </summary>
        void RecordFinishBuildingConstruction(TemplateId building, GameTime time, BuildingId buildingId, 
            PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// The parameter order differs from RecordStartBuildingConstruction: here BuildingId comes
        /// before Costs.
        /// </summary>
        void RecordStartUpgradeBuilding(TemplateId building, GameTime time, BuildingId buildingId, Costs costs, PlayerEconomySnapshot playerEconomySnapshot);

        void RecordFinishUpgradeBuilding(TemplateId building, GameTime time, BuildingId buildingId, PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// Takes only the step number, with no economy snapshot.
        /// </summary>
        void RecordFinishTutorialStep(int tutorialStep);

        void RecordAdvertisingId(string advertisingId);

        /// <summary>
        /// Rush records follow the upgrade order, with BuildingId first and Costs after it.
        /// </summary>
        void RecordRushUpgradeBuilding(TemplateId building, GameTime time, BuildingId buildingId, Costs costs, PlayerEconomySnapshot playerEconomySnapshot);
        void RecordRushConstruction(TemplateId building, GameTime time, BuildingId buildingId, Costs costs, PlayerEconomySnapshot playerEconomySnapshot);

        /// <summary>
        /// Takes no arguments and returns nothing, so a caller learns nothing of the upload's
        /// outcome from this call.
        /// </summary>
        void ForceUpload();
    }
}
