/*
 * Turns game actions into DeltaDNA analytics events and passes each one to a single DDNA SDK
 * object through one private RecordEvent funnel. Most public Record methods build a parent event
 * tagged with a fresh Guid as "baseId", record it, then record child events tagged with the same
 * Guid as "parentId". These children cover survivors, buildings, consumables, loot, enemy types,
 * costs and a player economy snapshot, so rows can be joined afterwards. The constructor chooses
 * the environment key and configures the SDK, StartTracking sets the client version and starts the
 * SDK, and later Record calls queue events until the SDK or ForceUpload sends them.
 */
using System;
using System.Collections.Generic;
using DeltaDNA;
using TalmeRa.SurvivalCity.SVShared;

// ReSharper disable once CheckNamespace
namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Implements ITracking. It holds no state beyond the SDK object and the key chosen at
    /// construction, so every Record method is a straight mapping from its arguments to one or more
    /// recorded events.
    /// </summary>
    public class DeltaDNATracking : ITracking
    {
        /// <summary>
        /// One of these two keys is copied into environmentKey by the constructor and later handed
        /// to StartSDK together with the two endpoints below.
        /// </summary>
        public const string ENVIRONMENT_KEY_DEV = "YOUR_DEV_ENVIRONMENT_KEY";
        public const string ENVIRONMENT_KEY_LIVE = "YOUR_LIVE_ENVIRONMENT_KEY";
        /// <summary>
        /// These endpoints are passed unchanged to StartSDK whichever environment was chosen, so
        /// only the key differs between Development and Live.
        /// </summary>
        public const string COLLECT_URL = "https://collect13002srvvl.deltadna.net/collect/api";
        public const string ENGAGE_URL = "https://engage13002srvvl.deltadna.net";

        /// <summary>
        /// Selects which environment key the constructor stores; it has no other effect on the
        /// tracker.
        /// </summary>
        public enum Environment
        {
            Development,
            Live
        }

        /// <summary>
        /// Converted to DeltaDNA.Logger.Level by a plain enum cast, which matches by underlying
        /// integer, so the order of these members must line up with the library's level order.
        /// </summary>
        public enum LoggingLevel
        {
            Debug,
            Info,
            Warning,
            Error
        }

        /// <summary>
        /// The SDK object that every event goes through; its ClientVersion property is also read
        /// back into most events as the "clientVersion" parameter.
        /// </summary>
        private readonly DDNA instance;
        /// <summary>
        /// Assigned only in the constructor and read only by StartTracking.
        /// </summary>
        private readonly string environmentKey = string.Empty;

        public DeltaDNATracking(Environment environement, LoggingLevel loggingLevel = LoggingLevel.Warning,
            bool debug = false)
        {
            // There is no default branch, so a value cast into Environment from outside the two
            // named members leaves environmentKey at its initializer.
            switch (environement)
            {
                case Environment.Development:
                    environmentKey = ENVIRONMENT_KEY_DEV;
                    break;
                case Environment.Live:
                    environmentKey = ENVIRONMENT_KEY_LIVE;
                    break;
            }

            // The SDK is fetched and configured here but not started; StartTracking must run
            // before events carry the configured client version and key.
            instance = DDNA.Instance;
            // Example: LoggingLevel.Warning has integer value 2, so it becomes whichever
            // Logger.Level member also has value 2.
            instance.SetLoggingLevel((DeltaDNA.Logger.Level) loggingLevel);
            // The SDK's debug mode follows the constructor flag, which defaults to false.
            instance.Settings.DebugMode = debug;
        }

        public void StartTracking(string clientVersion, string userId)
        {
            // Set before StartSDK so that every later event builder reading instance.ClientVersion
            // picks up this value.
            instance.ClientVersion = clientVersion;
            // Starts the SDK with the key chosen in the constructor, the fixed collect and engage
            // endpoints and the caller's user id.
            instance.StartSDK(environmentKey, COLLECT_URL, ENGAGE_URL, userId);
        }

        public void StopTracking()
        {
        }

        // Records when the user successfully authenticates
        public void RecordClientAuthenticationSuccess(
            string userName,
            string deviceUniqueIdentifier)
        {
            GameEvent deltaDNAGameEvent = new GameEvent("clientAuthenticationSuccess");
            // A Guid is created even though no child events follow, so this event still carries a
            // "baseId" like the other parent events.
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("userName", userName);
            deltaDNAGameEvent.AddParam("deviceUniqueIdentifier", deviceUniqueIdentifier);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
        }

        // Records when the night starts.
        public void RecordStartNight(NightId nightId,
            TemplateId[] usingSurvivors,
            int currentAmmo,
            int ammoConsumption,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // The parent is recorded before its survivor and snapshot children, and all three
            // share the baseId, so the children can be joined back to this night start.
            GameEvent deltaDNAGameEvent = new GameEvent("startNight");
            deltaDNAGameEvent.AddParam("nightId", nightId.value);
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            deltaDNAGameEvent.AddParam("ammo", currentAmmo);
            deltaDNAGameEvent.AddParam("ammoConsumption", ammoConsumption);
            RecordEvent(deltaDNAGameEvent);
            // Records one child event per survivor; an empty array adds none, and a null array
            // throws after the parent has already been recorded.
            RecordSurvivor("startNight_usingSurvivor", baseId, usingSurvivors);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records the night won event
        public void RecordNightWin(
            IRewardLootService rewardLootService,
            NightId nightId,
            TemplateId[] lostSurvivors,
            TemplateId[] lostBuildings,
            Dictionary<ConsumableClass, int> usedConsumables,
            RewardLoot[] loots,
            int killedUnits,
            float killedUnitsRatio,
            TemplateId[] spawnedUnitTypes,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Order matters for readers of the stream: parent first, then lost survivors, lost
            // buildings, used consumables, loot, spawned enemy types and finally the snapshot, all
            // linked by baseId.
            GameEvent deltaDNAGameEvent = new GameEvent("nightWin");
            deltaDNAGameEvent.AddParam("nightId", nightId.value);
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("killedUnits", killedUnits);
            deltaDNAGameEvent.AddParam("killedUnitsRatio", killedUnitsRatio);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordSurvivor("nightWin_lostSurvivor", baseId, lostSurvivors);
            RecordBuildings("nightWin_lostBuilding", baseId, lostBuildings);
            RecordConsumables("nightWin_usedConsumable", baseId, usedConsumables);
            // The loot helper needs rewardLootService to turn each loot's group and type into a
            // readable type name.
            RecordLoot("nightWin_loot", baseId, loots, rewardLootService);
            RecordEnemyTypesSpawned("nightWin_enemyTypeSpawned", baseId, spawnedUnitTypes);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records the night lost event
        public void RecordNightLoose(
            NightId nightId,
            TemplateId[] lostSurvivors,
            TemplateId[] lostBuildings,
            Dictionary<ConsumableClass, int> usedConsumables,
            int killedUnits,
            float killedUnitsRatio,
            TemplateId[] spawnedUnitTypes,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Same shape as nightWin but without loot children, which is why no rewardLootService
            // is taken.
            GameEvent deltaDNAGameEvent = new GameEvent("nightLoose");
            deltaDNAGameEvent.AddParam("nightId", nightId.value);
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("killedUnits", killedUnits);
            deltaDNAGameEvent.AddParam("killedUnitsRatio", killedUnitsRatio);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordSurvivor("nightLoose_lostSurvivor", baseId, lostSurvivors);
            RecordBuildings("nightLoose_lostBuilding", baseId, lostBuildings);
            RecordConsumables("nightLoose_usedConsumable", baseId, usedConsumables);
            RecordEnemyTypesSpawned("nightLoose_enemyTypeSpawned", baseId, spawnedUnitTypes);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records the beginning of a day.
        public void RecordStartDay(int day, int currentFood, int foodConsumption,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Records day, current food and food consumption on the parent and links a snapshot
            // child through baseId.
            GameEvent deltaDNAGameEvent = new GameEvent("startDay");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("day", day);
            deltaDNAGameEvent.AddParam("food", currentFood);
            deltaDNAGameEvent.AddParam("foodConsumption", foodConsumption);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records the skipping of time using premium currency.
        public void RecordSkipTimeByCurrency(int skippedTime, Costs costs,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Only the gold part of costs is recorded, inline as "spentGold"; no separate costs
            // child event is created.
            GameEvent deltaDNAGameEvent = new GameEvent("skipTimeByCurrency");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("skippedTime", skippedTime);
            deltaDNAGameEvent.AddParam("spentGold", costs.currency.gold);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records the skipping of time using Ads
        public void RecordSkipTimeByAd(int skippedTime, Costs costs, PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Same parameters as skipTimeByCurrency, including "spentGold" taken from costs,
            // distinguished only by the event name.
            GameEvent deltaDNAGameEvent = new GameEvent("skipTimeByAd");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("skippedTime", skippedTime);
            deltaDNAGameEvent.AddParam("spentGold", costs.currency.gold);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records a purchase of a sale.
        public void RecordPurchaseSale(
            IRewardLootService rewardLootService,
            int day,
            int slot,
            RewardLoot[] loots,
            Costs costs,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // The day argument is recorded under the key "saleDay", and loot, costs and snapshot
            // children follow the parent in that order.
            GameEvent deltaDNAGameEvent = new GameEvent("purchaseSale");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("saleDay", day);
            deltaDNAGameEvent.AddParam("slot", slot);
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordLoot("purchaseSale_loot", baseId, loots, rewardLootService);
            RecordCosts("purchaseSale_costs", baseId, costs);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records a purchase of a lootcase.
        public void RecordPurchaseLootCase(
            IRewardLootService rewardLootService,
            TemplateId templateId,
            RewardLoot[] loots,
            Costs costs,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // The loot case template value goes into "lootCase"; loot, then costs, then the
            // snapshot are recorded as children.
            GameEvent deltaDNAGameEvent = new GameEvent("purchaseLootCase");
            deltaDNAGameEvent.AddParam("lootCase", templateId.value);
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordLoot("purchaseLootCase_loot", baseId, loots, rewardLootService);
            RecordCosts("purchaseLootCase_costs", baseId, costs);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records a purchase of a mercenary.
        public void RecordPurchaseMercenary(
            TemplateId templateId,
            Costs costs,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // The mercenary template value is the only item detail; its price is recorded as a
            // separate costs child.
            GameEvent deltaDNAGameEvent = new GameEvent("purchaseMercenary");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("mercenary", templateId.value);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordCosts("purchaseMercenary_costs", baseId, costs);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records the starting of a mission.
        public void RecordStartMission(
            TemplateId mission,
            TemplateId[] usingSurvivors,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Links each survivor sent on the mission, and then a snapshot, to this parent through
            // baseId.
            GameEvent deltaDNAGameEvent = new GameEvent("startMission");
            deltaDNAGameEvent.AddParam("mission", mission.value);
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordSurvivor("startMission_usingSurvivor", baseId, usingSurvivors);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records the finishing of a mission in success.
        public void RecordMissionSuccess(IRewardLootService rewardLootService, TemplateId mission, RewardLoot[] loots,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Loot children come before the snapshot child, both tagged with this event's baseId.
            GameEvent deltaDNAGameEvent = new GameEvent("missionSuccess");
            deltaDNAGameEvent.AddParam("mission", mission.value);
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordLoot("missionSuccess_loot", baseId, loots, rewardLootService);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records the finishing of a mission in fail.
        public void RecordMissionFail(TemplateId mission, TemplateId[] lostSurvivors,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Lost survivors are recorded as children under the event name
            // "missionFail_lostSurvivor".
            GameEvent deltaDNAGameEvent = new GameEvent("missionFail");
            deltaDNAGameEvent.AddParam("mission", mission.value);
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordSurvivor("missionFail_lostSurvivor", baseId, lostSurvivors);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records the gain of a level reward.
        public void RecordPlayerLevelReward(IRewardLootService rewardLootService, int level, RewardLoot[] loots,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // The player level is recorded on the parent, and each reward item becomes a
            // "playerLevelReward_loot" child.
            GameEvent deltaDNAGameEvent = new GameEvent("playerLevelReward");
            deltaDNAGameEvent.AddParam("level", level);
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordLoot("playerLevelReward_loot", baseId, loots, rewardLootService);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records when the player level up.
        public void RecordPlayerLevelUp(int level, PlayerEconomySnapshot playerEconomySnapshot)
        {
            // This parent event has no "clientVersion" parameter; only level and baseId are added
            // before the snapshot child.
            GameEvent deltaDNAGameEvent = new GameEvent("playerLevelUp");
            deltaDNAGameEvent.AddParam("level", level);
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records the gain of a milestone reward.
        public void RecordPlayerMilestoneReward(IRewardLootService rewardLootService, int day, RewardLoot[] loots,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // The milestone is identified by the day argument, recorded as "day".
            GameEvent deltaDNAGameEvent = new GameEvent("playerMilestoneReward");
            deltaDNAGameEvent.AddParam("day", day);
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordLoot("playerMilestoneReward_loot", baseId, loots, rewardLootService);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records when player connect his account with facebook.
        public void RecordFacebookConnect(PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Carries no game data of its own beyond baseId and client version; the snapshot child
            // holds the player's state.
            GameEvent deltaDNAGameEvent = new GameEvent("facebookConnect");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records when player connect with a facebook which has already been played on the game (merge accounts)
        public void RecordFacebookSwitchAccount(PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Same shape as facebookConnect, distinguished only by the event name.
            GameEvent deltaDNAGameEvent = new GameEvent("facebookSwitchAccount");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records when a player purchases a gold package.
        public void RecordPurchaseGold(TemplateId goldPackage, int goldAmount, Costs costs,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Here the snapshot child is recorded before the costs child, the reverse of the other
            // purchase methods.
            GameEvent deltaDNAGameEvent = new GameEvent("purchaseGold");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("goldPackage", goldPackage.value);
            deltaDNAGameEvent.AddParam("amount", goldAmount);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
            RecordCosts("purchaseGold_costs", baseId, costs);
        }

        // Records when a player purchases a gem package.
        public void RecordPurchaseGem(TemplateId gemPackage, int goldAmount,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // The goldAmount argument is recorded as "amount" for the gem package; no costs child
            // is recorded.
            GameEvent deltaDNAGameEvent = new GameEvent("purchaseGem");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("gemPackage", gemPackage.value);
            deltaDNAGameEvent.AddParam("amount", goldAmount);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records when a player purchases a gold package in iOS.
        public void RecordPurchaseGoldTransactionIOS(TemplateId goldPackage,
            int goldAmount,
            string transactionId,
            IOSReceipt receipt,
            string isoCurrencyCode,
            decimal localizedPrice)
        {
            // The shared builder returns an event that is not yet recorded, so platform-specific
            // receipt parameters can be added before RecordEvent; no baseId or snapshot is
            // attached.
            GameEvent gameEvent = CreateBasePurchaseTransactionGameEvent(goldPackage, goldAmount, transactionId,
                isoCurrencyCode, localizedPrice, "Gold", "PREMIUM_GRIND");

            // The receipt's Payload is recorded as the receipt value, with the server marked as
            // "APPLE".
            gameEvent.AddParam("transactionReceipt", receipt.Payload);
            gameEvent.AddParam("transactionServer", "APPLE");
            RecordEvent(gameEvent);
        }

        // Records when a player purchases a gold package in android.
        public void RecordPurchaseGoldTransactionAndroid(TemplateId goldPackage,
            int goldAmount,
            string transactionId,
            GooglePlayReceipt receipt,
            string isoCurrencyCode,
            decimal localizedPrice)
        {
            // Gold purchases use virtual currency name "Gold" and type "PREMIUM_GRIND"; gem
            // purchases below use "Gem" and "PREMIUM".
            GameEvent gameEvent = CreateBasePurchaseTransactionGameEvent(goldPackage, goldAmount, transactionId,
                isoCurrencyCode, localizedPrice, "Gold", "PREMIUM_GRIND");

            gameEvent.AddParam("transactionReceipt", receipt);
            // The signature is read from receipt.Payload and recorded separately from the receipt,
            // with the server marked as "GOOGLE".
            gameEvent.AddParam("transactionReceiptSignature", receipt.Payload.signature);
            gameEvent.AddParam("transactionServer", "GOOGLE");
            RecordEvent(gameEvent);
        }

        // Records when a player purchases a gem package in iOS.
        public void RecordPurchaseGemTransactionIOS(TemplateId gemPackage,
            int goldAmount,
            string transactionId,
            IOSReceipt receipt,
            string isoCurrencyCode,
            decimal localizedPrice)
        {
            // Identical to the gold iOS path apart from the currency name and type passed to the
            // builder.
            GameEvent gameEvent = CreateBasePurchaseTransactionGameEvent(gemPackage, goldAmount, transactionId,
                isoCurrencyCode, localizedPrice, "Gem", "PREMIUM");

            gameEvent.AddParam("transactionReceipt", receipt.Payload);
            gameEvent.AddParam("transactionServer", "APPLE");
            RecordEvent(gameEvent);
        }

        // Records when a player purchases a gem package in android.
        public void RecordPurchaseGemTransactionAndroid(TemplateId gemPackage,
            int goldAmount,
            string transactionId,
            GooglePlayReceipt receipt,
            string isoCurrencyCode,
            decimal localizedPrice)
        {
            // Identical to the gold Android path apart from the currency name and type passed to
            // the builder.
            GameEvent gameEvent = CreateBasePurchaseTransactionGameEvent(gemPackage, goldAmount, transactionId,
                isoCurrencyCode, localizedPrice, "Gem", "PREMIUM");

            gameEvent.AddParam("transactionReceipt", receipt);
            gameEvent.AddParam("transactionReceiptSignature", receipt.Payload.signature);
            gameEvent.AddParam("transactionServer", "GOOGLE");
            RecordEvent(gameEvent);
        }

        // Creates a transaction game event with base info.
        private GameEvent CreateBasePurchaseTransactionGameEvent(
            TemplateId package,
            int amount,
            string transactionId,
            string isoCurrencyCode,
            decimal localizedPrice,
            string virtualCurrencyName,
            string virtualCurrencyType)
        {
            // Caps the price at Int32.MaxValue before it reaches Product.ConvertCurrency; for
            // example, 3000000000.5 becomes 2147483647. Prices at or below the cap, including
            // negative ones, pass unchanged.
            if (localizedPrice > Int32.MaxValue)
            {
                localizedPrice = Int32.MaxValue;
            }

            // Every store purchase shares the event name "transaction"; the caller adds the
            // receipt details and records it.
            GameEvent gameEvent = new GameEvent("transaction");
            gameEvent.AddParam("clientVersion", instance.ClientVersion);
            // package.value is used both as the transaction name and as the product id.
            gameEvent.AddParam("transactionName", package.value);
            gameEvent.AddParam("transactionType", "PURCHASE");
            gameEvent.AddParam("transactionID", transactionId);
            gameEvent.AddParam("productID", package.value);
            // What the player received: the virtual currency named by the caller, in the given
            // amount.
            gameEvent.AddParam("productsReceived",
                new Product().AddVirtualCurrency(virtualCurrencyName, virtualCurrencyType, amount)
            );
            // What the player paid: the real currency code together with the price converted by
            // the SDK's Product.ConvertCurrency for that code.
            gameEvent.AddParam("productsSpent",
                new Product().SetRealCurrency(isoCurrencyCode, Product.ConvertCurrency(isoCurrencyCode,
                    localizedPrice))
            );

            return gameEvent;
        }

        // Records when a player starts building a building.
        public void RecordStartBuildingConstruction(TemplateId building,
            GameTime time,
            Costs costs,
            BuildingId buildingId,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // The game time is split into "day" and "dayTime" from time.day and time.seconds; the
            // price goes into a separate costs child.
            GameEvent deltaDNAGameEvent = new GameEvent("startBuildingConstruction");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("buildingId", buildingId.value);
            deltaDNAGameEvent.AddParam("building", building.value);
            deltaDNAGameEvent.AddParam("day", time.day);
            deltaDNAGameEvent.AddParam("dayTime", time.seconds);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordCosts("startBuildingConstruction_costs", baseId, costs);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records when a player ends the construction of a building.
        public void RecordFinishBuildingConstruction(TemplateId building,
            GameTime time,
            BuildingId buildingId,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Same fields as the construction start but without costs, since finishing has no
            // price here.
            GameEvent deltaDNAGameEvent = new GameEvent("finishBuildingConstruction");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("buildingId", buildingId.value);
            deltaDNAGameEvent.AddParam("building", building.value);
            deltaDNAGameEvent.AddParam("day", time.day);
            deltaDNAGameEvent.AddParam("dayTime", time.seconds);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records when a player completes an upgrade in a building.
        public void RecordFinishUpgradeBuilding(TemplateId building,
            GameTime time,
            BuildingId buildingId,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Mirrors finishBuildingConstruction under a different event name.
            GameEvent deltaDNAGameEvent = new GameEvent("finishUpgradeBuilding");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("buildingId", buildingId.value);
            deltaDNAGameEvent.AddParam("building", building.value);
            deltaDNAGameEvent.AddParam("day", time.day);
            deltaDNAGameEvent.AddParam("dayTime", time.seconds);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records when a player completes a tutorial step.
        public void RecordFinishTutorialStep(int tutorialStep)
        {
            // One flat event with no baseId and no snapshot, so it cannot be joined to other
            // events.
            GameEvent deltaDNAGameEvent = new GameEvent("finishTutorialStep");
            deltaDNAGameEvent.AddParam("tutorialStep", tutorialStep);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
        }

        // Records the device's advertising id
        public void RecordAdvertisingId(string advertisingId)
        {
            // Records only the advertising id, without client version, baseId or snapshot.
            GameEvent deltaDNAGameEvent = new GameEvent("advertisingInformation");
            deltaDNAGameEvent.AddParam("advertisingId", advertisingId);
            RecordEvent(deltaDNAGameEvent);
        }

        // Records when a player rushes an upgrade
        public void RecordRushUpgradeBuilding(TemplateId building, GameTime time, BuildingId buildingId, Costs costs,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Unlike the start events, rush events put the costs fields straight onto the parent
            // instead of into a costs child event.
            GameEvent deltaDNAGameEvent = new GameEvent("rushUpgradeBuilding");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("buildingId", buildingId.value);
            deltaDNAGameEvent.AddParam("building", building.value);
            deltaDNAGameEvent.AddParam("day", time.day);
            deltaDNAGameEvent.AddParam("dayTime", time.seconds);

            // Adds the nine cost fields (gold, gem and seven resources) under the same keys that
            // RecordCosts uses.
            AddCostsToGameEvent(deltaDNAGameEvent, costs);

            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        // Records when the player rushes a contructions
        public void RecordRushConstruction(TemplateId building, GameTime time, BuildingId buildingId, Costs costs,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            // Same layout as rushUpgradeBuilding, recorded as "rushBuildingConstruction".
            GameEvent deltaDNAGameEvent = new GameEvent("rushBuildingConstruction");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("buildingId", buildingId.value);
            deltaDNAGameEvent.AddParam("building", building.value);
            deltaDNAGameEvent.AddParam("day", time.day);
            deltaDNAGameEvent.AddParam("dayTime", time.seconds);
            AddCostsToGameEvent(deltaDNAGameEvent, costs);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }

        /// <summary>
        /// Asks the SDK to send its queued events now rather than waiting for its own upload
        /// schedule.
        /// </summary>
        public void ForceUpload()
        {
            instance.Upload();
        }

        /// <summary>
        /// The single point through which every event built in this class reaches the SDK.
        /// </summary>
        private void RecordEvent(GameEvent gameEvent)
        {
            instance.RecordEvent(gameEvent);
        }

        /// <summary>
        /// Builds one child event carrying the parent's Guid as "parentId" plus the flattened cost
        /// fields; unlike the list helpers it adds no "clientVersion".
        /// </summary>
        private void RecordCosts(string eventName, Guid parentId, Costs costs)
        {
            string parentIdStr = parentId.ToString();
            GameEvent deltaDNAGameEvent = new GameEvent(eventName);
            deltaDNAGameEvent.AddParam("parentId", parentIdStr);
            AddCostsToGameEvent(deltaDNAGameEvent, costs);
            RecordEvent(deltaDNAGameEvent);
        }

        /// <summary>
        /// Copies the two currency values and seven resource values from costs onto the given event
        /// without recording it, so the caller decides when it is sent.
        /// </summary>
        private void AddCostsToGameEvent(GameEvent gameEvent, Costs costs)
        {
            gameEvent.AddParam("gold", costs.currency.gold);
            gameEvent.AddParam("gem", costs.currency.gem);
            gameEvent.AddParam("wood", costs.resource.wood);
            gameEvent.AddParam("stone", costs.resource.stone);
            gameEvent.AddParam("food", costs.resource.food);
            gameEvent.AddParam("wire", costs.resource.wire);
            gameEvent.AddParam("metal", costs.resource.metal);
            gameEvent.AddParam("ammo", costs.resource.ammo);
            gameEvent.AddParam("weaponParts", costs.resource.weaponParts);
        }

        /// <summary>
        /// The Guid is formatted once outside the loop, and one event per array entry is recorded
        /// with the same parentId string.
        /// </summary>
        private void RecordSurvivor(string eventName, Guid parentId, TemplateId[] survivors)
        {
            string parentIdStr = parentId.ToString();
            foreach (TemplateId survivor in survivors)
            {
                GameEvent deltaDNAGameEvent = new GameEvent(eventName);
                deltaDNAGameEvent.AddParam("parentId", parentIdStr);
                deltaDNAGameEvent.AddParam("survivor", survivor.value);
                deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
                RecordEvent(deltaDNAGameEvent);
            }
        }

        /// <summary>
        /// Same pattern as RecordSurvivor, keyed "building"; an empty array records nothing.
        /// </summary>
        private void RecordBuildings(string eventName, Guid parentId, TemplateId[] buildings)
        {
            string parentIdStr = parentId.ToString();
            foreach (TemplateId building in buildings)
            {
                GameEvent deltaDNAGameEvent = new GameEvent(eventName);
                deltaDNAGameEvent.AddParam("parentId", parentIdStr);
                deltaDNAGameEvent.AddParam("building", building.value);
                deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
                RecordEvent(deltaDNAGameEvent);
            }
        }

        /// <summary>
        /// One child per dictionary entry, in the dictionary's enumeration order, with the key's
        /// ToString text as "consumable" and the count as "amount".
        /// </summary>
        private void RecordConsumables(string eventName, Guid parentId,
            Dictionary<ConsumableClass, int> consumables)
        {
            string parentIdStr = parentId.ToString();
            foreach (KeyValuePair<ConsumableClass, int> consumable in consumables)
            {
                GameEvent deltaDNAGameEvent = new GameEvent(eventName);
                deltaDNAGameEvent.AddParam("parentId", parentIdStr);
                deltaDNAGameEvent.AddParam("consumable", consumable.Key.ToString());
                deltaDNAGameEvent.AddParam("amount", consumable.Value);
                deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
                RecordEvent(deltaDNAGameEvent);
            }
        }

        /// <summary>
        /// Each loot entry becomes one child event describing its id, group, type name, template,
        /// quality and amount from loot.bag.
        /// </summary>
        private void RecordLoot(string eventName, Guid parentId, RewardLoot[] loots,
            IRewardLootService rewardLootService)
        {
            string parentIdStr = parentId.ToString();
            foreach (RewardLoot loot in loots)
            {
                GameEvent deltaDNAGameEvent = new GameEvent(eventName);
                deltaDNAGameEvent.AddParam("parentId", parentIdStr);
                deltaDNAGameEvent.AddParam("lootId", loot.id);
                deltaDNAGameEvent.AddParam("lootGroup", loot.bag.itemId.group.ToString());
                // The type name comes from rewardLootService, which resolves it from both the
                // item's group and type.
                deltaDNAGameEvent.AddParam(
                    "lootType",
                    rewardLootService.GetNameOfTypeByGroup(loot.bag.itemId.group, loot.bag.itemId.type)
                );
                deltaDNAGameEvent.AddParam("loot", loot.bag.itemId.templateId);
                deltaDNAGameEvent.AddParam("lootQuality", loot.bag.quality.ToString());
                deltaDNAGameEvent.AddParam("amount", loot.bag.amount);
                deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
                RecordEvent(deltaDNAGameEvent);
            }
        }

        /// <summary>
        /// One child per spawned enemy type; these children carry no "clientVersion".
        /// </summary>
        private void RecordEnemyTypesSpawned(string eventName, Guid parentId, TemplateId[] enemyTypes)
        {
            string parentIdStr = parentId.ToString();
            foreach (TemplateId enemyType in enemyTypes)
            {
                GameEvent deltaDNAGameEvent = new GameEvent(eventName);
                deltaDNAGameEvent.AddParam("parentId", parentIdStr);
                deltaDNAGameEvent.AddParam("enemyType", enemyType.value);
                RecordEvent(deltaDNAGameEvent);
            }
        }

        /// <summary>
        /// Flattens the whole economy snapshot into one child event: day, run, currencies, each
        /// resource with its capacity, each consumable amount with its capacity, the three equipped
        /// slots and survivor count with capacity.
        /// </summary>
        private void RecordPlayerEconomySnapshot(Guid parentId, PlayerEconomySnapshot playerEconomySnapshot)
        {
            string parentIdStr = parentId.ToString();
            GameEvent deltaDNAGameEvent = new GameEvent("playerEconomySnapshot");
            deltaDNAGameEvent.AddParam("parentId", parentIdStr);
            deltaDNAGameEvent.AddParam("day", playerEconomySnapshot.day);
            deltaDNAGameEvent.AddParam("run", playerEconomySnapshot.run);
            deltaDNAGameEvent.AddParam("gold", playerEconomySnapshot.gold);
            deltaDNAGameEvent.AddParam("gem", playerEconomySnapshot.gem);
            deltaDNAGameEvent.AddParam("wood", playerEconomySnapshot.wood);
            deltaDNAGameEvent.AddParam("woodCapacity", playerEconomySnapshot.woodCapacity);
            deltaDNAGameEvent.AddParam("stone", playerEconomySnapshot.stone);
            deltaDNAGameEvent.AddParam("stoneCapacity", playerEconomySnapshot.stoneCapacity);
            deltaDNAGameEvent.AddParam("food", playerEconomySnapshot.food);
            deltaDNAGameEvent.AddParam("foodCapacity", playerEconomySnapshot.foodCapacity);
            deltaDNAGameEvent.AddParam("wire", playerEconomySnapshot.wire);
            deltaDNAGameEvent.AddParam("wireCapacity", playerEconomySnapshot.wireCapacity);
            deltaDNAGameEvent.AddParam("metal", playerEconomySnapshot.metal);
            deltaDNAGameEvent.AddParam("metalCapacity", playerEconomySnapshot.metalCapacity);
            deltaDNAGameEvent.AddParam("ammo", playerEconomySnapshot.ammo);
            deltaDNAGameEvent.AddParam("ammoCapacity", playerEconomySnapshot.ammoCapacity);
            deltaDNAGameEvent.AddParam("weaponParts", playerEconomySnapshot.weaponParts);
            deltaDNAGameEvent.AddParam("weaponPartsCapacity", playerEconomySnapshot.weaponPartsCapacity);
            deltaDNAGameEvent.AddParam("grenadeAmount", playerEconomySnapshot.grenadeAmount);
            deltaDNAGameEvent.AddParam("grenadeCapacity", playerEconomySnapshot.grenadeCapacity);
            deltaDNAGameEvent.AddParam("flareAmount", playerEconomySnapshot.flareAmount);
            deltaDNAGameEvent.AddParam("flareCapacity", playerEconomySnapshot.flareCapacity);
            deltaDNAGameEvent.AddParam("molotovAmount", playerEconomySnapshot.molotovAmount);
            deltaDNAGameEvent.AddParam("molotovCapacity", playerEconomySnapshot.molotovCapacity);
            deltaDNAGameEvent.AddParam("repairkitAmount", playerEconomySnapshot.repairkitAmount);
            deltaDNAGameEvent.AddParam("repairkitCapacity", playerEconomySnapshot.repairkitCapacity);
            deltaDNAGameEvent.AddParam("flashgrenadeAmount", playerEconomySnapshot.flashgrenadeAmount);
            deltaDNAGameEvent.AddParam("flashgrenadeCapacity", playerEconomySnapshot.flashgrenadeCapacity);
            deltaDNAGameEvent.AddParam("consumableEquippedInSlotOne", playerEconomySnapshot.consumableEquippedInSlotOne);
            deltaDNAGameEvent.AddParam("consumableEquippedInSlotTwo", playerEconomySnapshot.consumableEquippedInSlotTwo);
            deltaDNAGameEvent.AddParam("consumableEquippedInSlotThree",
                playerEconomySnapshot.consumableEquippedInSlotThree);
            deltaDNAGameEvent.AddParam("survivorAmount", playerEconomySnapshot.survivorAmount);
            deltaDNAGameEvent.AddParam("survivorCapacity", playerEconomySnapshot.survivorCapacity);
            RecordEvent(deltaDNAGameEvent);
        }

        /// <summary>
        /// Same pattern as startBuildingConstruction: the parent is recorded, then a
        /// "startUpgradeBuilding_costs" child, then the snapshot.
        /// </summary>
        public void RecordStartUpgradeBuilding(TemplateId building,
            GameTime time,
            BuildingId buildingId,
            Costs costs,
            PlayerEconomySnapshot playerEconomySnapshot)
        {
            GameEvent deltaDNAGameEvent = new GameEvent("startUpgradeBuilding");
            Guid baseId = Guid.NewGuid();
            deltaDNAGameEvent.AddParam("baseId", baseId.ToString());
            deltaDNAGameEvent.AddParam("buildingId", buildingId.value);
            deltaDNAGameEvent.AddParam("building", building.value);
            deltaDNAGameEvent.AddParam("day", time.day);
            deltaDNAGameEvent.AddParam("dayTime", time.seconds);
            deltaDNAGameEvent.AddParam("clientVersion", instance.ClientVersion);
            RecordEvent(deltaDNAGameEvent);
            RecordCosts("startUpgradeBuilding_costs", baseId, costs);
            RecordPlayerEconomySnapshot(baseId, playerEconomySnapshot);
        }
    }
}
