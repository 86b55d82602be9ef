// Stand-in for the game server's event scripts behind the GameSparks SDK: answers the game's
// log events in process. The server's own rules are not rebuilt: an answer is built from the
// request's values, the device's stored player and village and the shipped balancing records that
// they name; where the server would decide, it takes the plainest choice (success, the first
// entry of a table, a bag's least amount).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Loxodon.Framework.Bundles;

namespace GameSparks.Core
{
    /// <summary>
    /// The response events ("scriptData.events": a list of {type, content}) that the game reads
    /// for each log event it sends. An event whose answer the game reads nothing from gets none.
    /// What one start has seen (the missions offered, nights won, units killed, the last lost
    /// night) is kept in memory only, and is gone at the next login.
    /// </summary>
    internal static class GSStandInEvents
    {
        const string BalancingFolder = "Scripts/Balancing/";
        const string MiscRecord = "json/misc/Misc";
        const string PlayerLevelRecord = "json/playerLevel/Setup_PlayerLevel";

        static readonly Dictionary<string, string> offeredMissions = new Dictionary<string, string>();
        static long nightsWon;
        static long tutorialDays;
        static long killedUnits;
        static IDictionary<string, object> lastLostNight;

        /// <summary>
        /// A login starts over from the stored player and village.
        /// </summary>
        internal static void NewSession()
        {
            offeredMissions.Clear();
            nightsWon = 0;
            tutorialDays = 0;
            killedUnits = 0;
            lastLostNight = null;
        }

        /// <summary>
        /// The response events for a log event, or null when the game reads none for it.
        /// <paramref name="deviceChanged"/> tells the server to keep the device's changed data.
        /// </summary>
        internal static List<object> Answer(GSData request, Dictionary<string, object> device, out bool deviceChanged)
        {
            deviceChanged = false;
            var player = device.GetValueOrDefault("player") as Dictionary<string, object> ?? new Dictionary<string, object>();
            var village = device.GetValueOrDefault("village") as Dictionary<string, object> ?? new Dictionary<string, object>();
            var values = request.BaseData;
            var eventKey = request.GetString("eventKey");
            // A player in the tutorial gets the start of a day, the start and the result of a
            // night and a mission's finish from the tutorial's own answers; the server leaves them to it,
            // and counts each night that it won as a day gone on.
            if (player.GetValueOrDefault("tutorialFinished") as bool? == false && (eventKey == "StartDay" || eventKey == "StartNight" || eventKey == "FinishNight" || eventKey == "FinishMission"))
            {
                if (eventKey == "FinishNight" && Get(values, "replayData", "won") as bool? == true)
                {
                    tutorialDays++;
                }
                return null;
            }
            switch (eventKey)
            {
                case "StartDay":
                    return Events("StartDayResponse", StartDay(village, player));
                case "StartNight":
                    return Events("StartNightResponse", new Dictionary<string, object>
                    {
                        { "nightInfo", Get(village, "day", "nightInfo") },
                        { "zombieModificators", new List<object>() }
                    });
                case "FinishNight":
                    return FinishNight(Get(values, "replayData") as IDictionary<string, object>, village, player);
                case "LoseNight":
                    return Events("GameOverResponse", GameOver(village, player));
                case "RestartNight":
                    lastLostNight = null;
                    return Events("RestartNightResponse", new Dictionary<string, object>
                    {
                        { "building", village.GetValueOrDefault("building") },
                        { "survivor", village.GetValueOrDefault("survivor") },
                        { "consumable", village.GetValueOrDefault("consumable") },
                        { "weapon", village.GetValueOrDefault("weapon") },
                        { "mission", village.GetValueOrDefault("mission") }
                    });
                case "RequestVillageAndSurvivors":
                    return Events("NewPlayerVillageResponse", new Dictionary<string, object>
                    {
                        { "village", village },
                        { "milestoneId", player.GetValueOrDefault("milestoneId") }
                    });
                case "SetStartSurvivorsAndRequestStats":
                    return Events("StartSurvivorsResponse", StartSurvivors(Get(values, "survivorTemplateIds", "survivorTemplateIds") as IList<object>, village));
                case "StartMission":
                    return Events("StartMissionResponse", new Dictionary<string, object>
                    {
                        { "missionId", Get(values, "missionId") },
                        { "templateId", MissionTemplate(village, Get(values, "missionId")) }
                    });
                case "CancelMission":
                    return Events("CancelMissionResponse", new Dictionary<string, object> { { "missionId", Get(values, "missionId") } });
                case "FinishMission":
                    var mission = Record(MissionTemplate(village, Get(values, "missionId")));
                    return Events("FinishMissionResponse", new Dictionary<string, object>
                    {
                        { "missionId", Get(values, "missionId") },
                        { "successful", true },
                        { "loots", Loots(Get(mission, "balanceValues", "meta", "rewardLootIds")) },
                        { "experienceGained", 0 },
                        { "survivorKilled", new List<object>() }
                    });
                case "ClaimPlayerLevelReward":
                    var level = Convert.ToInt32(Get(values, "level") ?? 0);
                    var levels = Record(PlayerLevelRecord).GetValueOrDefault("level") as IList<object> ?? new List<object>();
                    return Events("ClaimPlayerLevelRewardResponse", new Dictionary<string, object>
                    {
                        { "level", level },
                        { "loots", Loots(Get(level >= 0 && level < levels.Count ? levels[level] : null, "rewardLootTableIds")) }
                    });
                case "ClaimPlayerMilestoneReward":
                    var day = Convert.ToInt64(Get(values, "day") ?? 0);
                    var milestones = Get(Record(MiscRecord), "playerMilestone", "milestones") as IList<object> ?? new List<object>();
                    var milestone = milestones.FirstOrDefault(entry => Convert.ToInt64(Get(entry, "day") ?? -1) == day);
                    return Events("ClaimPlayerMilestoneRewardResponse", new Dictionary<string, object>
                    {
                        { "day", day },
                        { "loots", Loots(Get(milestone, "rewardLootTableIds")) }
                    });
                case "ClaimDailyLoginReward":
                    return Events("ClaimDailyLoginRewardResponse", DailyLoginReward(player));
                case "ClaimMapReward":
                    return Events("RewardResponse", new Dictionary<string, object> { { "loots", Loots(MapRewardLootIds(player, Get(values, "mapId") as string)) } });
                case "UpdatePlayerCountdowns":
                    return Events("UpdatePlayerCountdownsResponse", new Dictionary<string, object>
                    {
                        { "maps", new Dictionary<string, object>() },
                        { "players", new Dictionary<string, object>() },
                        { "unclaimedCountdowns", player.GetValueOrDefault("unclaimedCountdowns") },
                        { "lostCountdowns", player.GetValueOrDefault("lostCountdowns") },
                        { "claimableMapRewards", player.GetValueOrDefault("claimableMapRewards") }
                    });
                case "JoinMap":
                    return Events("JoinMapResponse", new Dictionary<string, object> { { "map", Get(player, "lastSeenMapState", "map") } });
                case "GetMapInfo":
                    return Events("GetMapInfoResponse", new Dictionary<string, object>
                    {
                        { "map", Get(player, "lastSeenMapState", "map") },
                        { "players", new Dictionary<string, object>() },
                        { "lastSeenMapState", Get(player, "lastSeenMapState", "map") }
                    });
                case "RequestVillage":
                    var ownerPlayerId = Get(values, "ownerPlayerId") as string;
                    if (ownerPlayerId != (string)device["userId"])
                    {
                        // Another player on a leaderboard: the start village under their id.
                        if (!GSStandInServer.OnLeaderboard(ownerPlayerId))
                        {
                            return null;
                        }
                        village = GSStandInServer.StartVillage(ownerPlayerId);
                    }
                    return Events("RequestVillageResponse", new Dictionary<string, object>
                    {
                        { "village", village },
                        { "type", Get(values, "requestVillageType") }
                    });
                case "BuyMercenary":
                    return Events("NewMercenaryResponse", NewMercenary(Get(values, "mercenaryTemplateId") as string));
                case "BuyConsumable":
                    return new List<object>
                    {
                        Event("BuyConsumableResponse", new Dictionary<string, object>
                        {
                            { "consumableType", Get(values, "type") },
                            { "consumableAmount", Get(values, "amount") }
                        }),
                        CostsEvent(Get(ConsumableRecord(village, Get(values, "type")), "balanceValues", "shop", "costs"), Convert.ToInt64(Get(values, "amount") ?? 1))
                    };
                case "BuyShopLootCase":
                    var lootCase = Record(Get(values, "templateId") as string);
                    return Events("BuyShopLootCaseResponse", new Dictionary<string, object> { { "loots", Loots(Get(lootCase, "balanceValues", "rewardLootTableIds")) } });
                case "BuyDailyOffer":
                    var offerBagId = DailyOfferBagId(Get(values, "slotIndex"));
                    return new List<object>
                    {
                        Event("BuyDailyOfferResponse", new Dictionary<string, object> { { "bag", Bag(offerBagId) } }),
                        CostsEvent(Get(Record(offerBagId), "balanceValues", "costs"), 1)
                    };
                case "DismantleWeapon":
                    return Events("DismantleWeaponResponse", new Dictionary<string, object> { { "bag", DismantleBag(village, Get(values, "weaponId")) } });
                case "LevelUpSurvivor":
                    var stats = Get(village, "survivor", "survivors", Id(Get(values, "survivorId")), "stats");
                    return stats == null ? null : Events("LevelUpSurvivorResponse", new Dictionary<string, object>
                    {
                        { "survivorId", Get(values, "survivorId") },
                        { "stats", stats }
                    });
                case "ClaimPlayerDisplayName":
                    var name = Get(values, "name") as string;
                    device["displayName"] = name;
                    player["displayName"] = name;
                    player["claimedDisplayName"] = true;
                    deviceChanged = true;
                    return Events("ClaimPlayerDisplayNameResponse", new Dictionary<string, object> { { "displayName", name } });
                case "SavePlayerSettings":
                    device["playerSettings"] = Get(values, "settings");
                    deviceChanged = true;
                    return null;
                case "FinishTutorial":
                    // The tutorial's final village steps the player's day back by one.
                    tutorialDays--;
                    player["tutorialFinished"] = true;
                    deviceChanged = true;
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A new day of the stored village: it starts now, with the village's weather and season
        /// and one mission of each shipped mission record, of the first difficulty, available for
        /// the record's days from the day that this start has reached.
        /// </summary>
        static Dictionary<string, object> StartDay(Dictionary<string, object> village, Dictionary<string, object> player)
        {
            var dayNumber = DayReached(village);
            var difficulty = RecordIds("json/missionDifficulty").FirstOrDefault();
            var missions = new List<object>();
            foreach (var templateId in RecordIds("json/missions"))
            {
                var meta = Get(Record(templateId), "balanceValues", "meta");
                var missionId = (Convert.ToInt64(Get(village, "mission", "index") ?? 0) + offeredMissions.Count).ToString();
                offeredMissions[missionId] = templateId;
                missions.Add(new Dictionary<string, object>
                {
                    { "missionId", missionId },
                    { "missionTemplateId", templateId },
                    { "difficulty", difficulty },
                    { "availableUntil", new Dictionary<string, object> { { "day", dayNumber + Convert.ToInt64(Get(meta, "availableForDays") ?? 0) }, { "seconds", 0 } } },
                    { "rewardLootIds", Get(meta, "rewardLootIds") },
                    { "assignedSurvivorIds", new List<object>() }
                });
            }
            return new Dictionary<string, object>
            {
                { "dayStartUtcSeconds", DateTimeOffset.UtcNow.ToUnixTimeSeconds() },
                { "missions", missions },
                { "dayWeatherTemplateId", Get(village, "day", "weather") },
                { "forecastWeatherTemplateId", Get(village, "day", "forecastWeather") },
                { "nightWeatherTemplateId", Get(village, "day", "nightWeather") },
                { "seasonTemplateId", Get(village, "day", "season") },
                { "starvingSurvivor", "0" },
                { "milestoneId", player.GetValueOrDefault("milestoneId") }
            };
        }

        /// <summary>
        /// The day that this start has reached: the stored village's day, a day on for each night
        /// won, the tutorial's included.
        /// </summary>
        static long DayReached(Dictionary<string, object> village)
        {
            return Convert.ToInt64(Get(village, "day", "number") ?? 0) + nightsWon + tutorialDays;
        }

        /// <summary>
        /// A night's result. A won night pays the loot of the stored village's night record (its
        /// first-time loot on the first night won since the login) and counts its kills to the
        /// kill goal, whose loot level is read from the kill-goal records;
        /// a lost one is a defeat, kept until the night is restarted or lost.
        /// </summary>
        static List<object> FinishNight(IDictionary<string, object> replay, Dictionary<string, object> village, Dictionary<string, object> player)
        {
            if (!(Get(replay, "won") as bool? ?? false))
            {
                lastLostNight = replay;
                return Events("DefeatResponse", new Dictionary<string, object>());
            }
            var night = Record(Id(Get(village, "day", "nightInfo", "id")));
            var lootIds = new List<object>();
            lootIds.AddRange(Get(night, "everyTimeRewardLootIds") as IList<object> ?? new List<object>());
            if (nightsWon == 0)
            {
                lootIds.AddRange(Get(night, "firstTimeRewardLootIds") as IList<object> ?? new List<object>());
            }
            nightsWon++;
            var previous = Convert.ToInt64(Get(player, "gameOver", "totalKilledUnits") ?? 0) + killedUnits;
            killedUnits += Convert.ToInt64(Get(replay, "killedUnits") ?? 0);
            var total = Convert.ToInt64(Get(player, "gameOver", "totalKilledUnits") ?? 0) + killedUnits;
            return new List<object>
            {
                Event("RewardResponse", new Dictionary<string, object> { { "loots", Loots(lootIds) } }),
                Event("KillGoalResponse", new Dictionary<string, object>
                {
                    { "previousTotalKilledUnits", previous },
                    { "previousLootLevel", KillGoalLevel(previous) },
                    { "newTotalKilledUnits", total },
                    { "newLootLevel", KillGoalLevel(total) }
                })
            };
        }

        /// <summary>
        /// The end of a run: the stored player's game-over totals with this start's kills and the
        /// lost night's, the days reached and the experience that the lost night reported.
        /// </summary>
        static Dictionary<string, object> GameOver(Dictionary<string, object> village, Dictionary<string, object> player)
        {
            var total = Convert.ToInt64(Get(player, "gameOver", "totalKilledUnits") ?? 0) + killedUnits
                + Convert.ToInt64(Get(lastLostNight, "killedUnits") ?? 0);
            return new Dictionary<string, object>
            {
                { "killGoalLootLevel", KillGoalLevel(total) },
                { "totalKilledUnits", total },
                { "totalKilledUnitsExperience", Get(player, "gameOver", "totalKilledUnitsExperience") ?? 0 },
                { "firstNightExperience", Get(player, "gameOver", "firstNightExperience") ?? 0 },
                { "survivedDays", DayReached(village) },
                { "survivedDaysMultiplier", 0 },
                { "playerExperience", Get(lastLostNight, "playerExperience") ?? 0 }
            };
        }

        /// <summary>
        /// The chosen start survivors, each with a new id after the stored village's survivors
        /// and the level and stats of its template record.
        /// </summary>
        static Dictionary<string, object> StartSurvivors(IList<object> templateIds, Dictionary<string, object> village)
        {
            var survivors = new Dictionary<string, object>();
            var index = Convert.ToInt64(Get(village, "survivor", "index") ?? 0);
            foreach (var templateId in (templateIds ?? new List<object>()).Select(Id))
            {
                var meta = Get(Record(templateId), "balanceValues", "meta");
                survivors[templateId] = new Dictionary<string, object>
                {
                    { "survivorId", (index++).ToString() },
                    { "survivorStats", Get(meta, "baseStats") },
                    { "survivorLevel", Get(meta, "level") }
                };
            }
            return new Dictionary<string, object> { { "survivors", survivors } };
        }

        /// <summary>
        /// A mercenary of the requested survivor template: the level of the first level record
        /// of its mercenary record, the stats of its survivor record.
        /// </summary>
        static Dictionary<string, object> NewMercenary(string templateId)
        {
            var mercenary = RecordIds("json/mercenaries").Select(Record)
                .FirstOrDefault(record => Id(record.GetValueOrDefault("mercenary")) == templateId);
            var levels = Get(mercenary, "balanceValues", "meta", "mercenaryLevels") as IList<object>;
            return new Dictionary<string, object>
            {
                { "mercenaryTemplateId", templateId },
                { "mercenaryStats", Get(Record(templateId), "balanceValues", "meta", "baseStats") },
                { "mercenaryLevel", Get(levels?.FirstOrDefault(), "level") }
            };
        }

        /// <summary>
        /// The stored player's next daily-login reward record (the first when all were given):
        /// its bag, or the first bag of its loot table.
        /// </summary>
        static Dictionary<string, object> DailyLoginReward(Dictionary<string, object> player)
        {
            var rewards = Get(Record(MiscRecord), "dailyLogin", "rewards") as IList<object> ?? new List<object>();
            var given = Convert.ToInt32(Get(player, "dailyLogin", "numberOfTimesRewarded") ?? 0);
            var reward = Get(given < rewards.Count ? rewards[given] : rewards.FirstOrDefault(), "reward");
            var templateId = Id(Get(reward, "templateId"));
            return new Dictionary<string, object>
            {
                { "templateId", templateId },
                { "type", Get(reward, "type") ?? 0 },
                { "reward", Bag(templateId) },
                { "claimUtcSeconds", DateTimeOffset.UtcNow.ToUnixTimeSeconds() }
            };
        }

        /// <summary>
        /// The loot of a map reward the stored player can claim, else of the player's map.
        /// </summary>
        static object MapRewardLootIds(Dictionary<string, object> player, string mapId)
        {
            return Get(player, "claimableMapRewards", mapId ?? string.Empty, "rewardLootIds")
                ?? Get(player, "lastSeenMapState", "map", "rewardLootIds");
        }

        /// <summary>
        /// The bag of a daily-offer slot: the first bag of the loot table of its record's first
        /// level setup (the slot records in name order).
        /// </summary>
        static string DailyOfferBagId(object slotIndex)
        {
            var slots = RecordIds("json/dailyOffers").ToList();
            var slot = Convert.ToInt32(slotIndex ?? 0);
            var setups = Get(slot >= 0 && slot < slots.Count ? Record(slots[slot]) : null, "balanceValues", "lootSetup", "levelSetups") as IList<object>;
            return BagId(Id(Get(setups?.FirstOrDefault(), "lootTemplateId")));
        }

        /// <summary>
        /// The consumable record of a consumable class: the stored village's consumable of that
        /// class, else the first record of the class.
        /// </summary>
        static Dictionary<string, object> ConsumableRecord(Dictionary<string, object> village, object consumableClass)
        {
            var consumables = Get(village, "consumable", "consumables") as IDictionary<string, object> ?? new Dictionary<string, object>();
            return consumables.Values.Select(consumable => Id(Get(consumable, "templateId"))).Concat(RecordIds("json/consumables")).Select(Record)
                .FirstOrDefault(record => Id(Get(record, "balanceValues", "consumableType")) == Id(consumableClass));
        }

        /// <summary>
        /// The costs that the client subtracts: a record's price, each currency and resource
        /// times the amount bought.
        /// </summary>
        static Dictionary<string, object> CostsEvent(object costs, long amount)
        {
            var charged = new Dictionary<string, object>();
            foreach (var part in new[] { "currency", "resource" })
            {
                var prices = Get(costs, part) as IDictionary<string, object> ?? new Dictionary<string, object>();
                charged[part] = prices.ToDictionary(price => price.Key, price => (object)(Convert.ToInt64(price.Value) * amount));
            }
            return Event("CostsResponse", new Dictionary<string, object> { { "costs", new List<object> { charged } } });
        }

        /// <summary>
        /// The dismantle reward of the stored weapon's upgrade level, else the first one.
        /// </summary>
        static Dictionary<string, object> DismantleBag(Dictionary<string, object> village, object weaponId)
        {
            var upgradeLevel = Get(village, "weapon", "weapons", Id(weaponId), "upgradeLevel");
            var rewards = Get(Record(MiscRecord), "weaponDismantleRewards", "rewards") as IList<object> ?? new List<object>();
            var reward = rewards.FirstOrDefault(entry => Equals(Convert.ToInt64(Get(entry, "level") ?? -1), Convert.ToInt64(upgradeLevel ?? -2)))
                ?? rewards.FirstOrDefault();
            return Bag(Id(Get(reward, "rewardTemplateId")));
        }

        /// <summary>
        /// The highest kill-goal loot whose required kills are reached (kill-goal records).
        /// </summary>
        static int KillGoalLevel(long kills)
        {
            var loot = Get(Record(MiscRecord), "killGoal", "loot") as IList<object> ?? new List<object>();
            var level = 0;
            for (var i = 0; i < loot.Count; i++)
            {
                if (Convert.ToInt64(Get(loot[i], "totalKillsRequired") ?? 0) <= kills)
                {
                    level = i;
                }
            }
            return level;
        }

        /// <summary>
        /// The template of a mission that this start offered or that the stored village holds,
        /// else of the first mission record.
        /// </summary>
        static string MissionTemplate(Dictionary<string, object> village, object missionId)
        {
            string templateId;
            return offeredMissions.TryGetValue(Id(missionId), out templateId) ? templateId
                : Id(Get(village, "mission", "missions", Id(missionId), "missionTemplateId")) ?? RecordIds("json/missions").FirstOrDefault();
        }

        /// <summary>
        /// One loot for each loot table: its id and its first bag.
        /// </summary>
        static List<object> Loots(object lootTableIds)
        {
            var loots = new List<object>();
            foreach (var lootTableId in (lootTableIds as IList<object> ?? new List<object>()).Select(Id))
            {
                var bag = Bag(lootTableId);
                if (bag != null)
                {
                    loots.Add(new Dictionary<string, object> { { "id", lootTableId }, { "bag", bag } });
                }
            }
            return loots;
        }

        /// <summary>
        /// A reward bag record as the game reads a bag: its item, quality and least amount. A loot
        /// table stands for its first entry.
        /// </summary>
        static Dictionary<string, object> Bag(string id)
        {
            var values = Get(Record(BagId(id)), "balanceValues");
            if (!(values is IDictionary<string, object> bag))
            {
                return null;
            }
            return new Dictionary<string, object>
            {
                { "itemId", Get(bag, "itemId") },
                { "quality", Get(bag, "quality") },
                { "amount", Get(bag, "minAmount") }
            };
        }

        /// <summary>
        /// The id of a reward bag record; a loot table stands for its first entry.
        /// </summary>
        static string BagId(string id)
        {
            var table = Get(Record(id), "balanceValues") as IList<object>;
            return table == null ? id : table.Count == 0 ? null : BagId(Id(Get(table[0], "id")));
        }

        static List<object> Events(string type, object content)
        {
            return new List<object> { Event(type, content) };
        }

        static Dictionary<string, object> Event(string type, object content)
        {
            return new Dictionary<string, object> { { "type", type }, { "content", content } };
        }

        /// <summary>
        /// A balancing record by its id ("json/missions/Mission_01"); empty when there is none.
        /// </summary>
        static Dictionary<string, object> Record(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return new Dictionary<string, object>();
            }
            var path = id.Replace('\\', '/');
            var start = path.IndexOf("json/", StringComparison.Ordinal);
            path = start < 0 ? path : path.Substring(start);
            return GSStandInServer.ShippedObject(BalancingFolder + (path.EndsWith(".json", StringComparison.Ordinal) ? path : path + ".json"));
        }

        /// <summary>
        /// The ids of the records in a balancing folder, in name order.
        /// </summary>
        static IEnumerable<string> RecordIds(string folder)
        {
            var path = GameFiles.Find(BalancingFolder + folder, true);
            if (path == null)
            {
                return Enumerable.Empty<string>();
            }
            return Directory.GetFiles(path, "*.json").Select(Path.GetFileNameWithoutExtension)
                .OrderBy(name => name, StringComparer.Ordinal).Select(name => folder + "/" + name).ToList();
        }

        /// <summary>
        /// An id as the game writes it: a string, a number, or an asset property.
        /// </summary>
        static string Id(object value)
        {
            if (value is IDictionary<string, object> property)
            {
                return Get(property, "assetPath") as string;
            }
            return value == null ? null : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        static object Get(object value, params string[] path)
        {
            foreach (var name in path)
            {
                var data = value as IDictionary<string, object>;
                if (data == null || name == null || !data.TryGetValue(name, out value))
                {
                    return null;
                }
            }
            return value;
        }
    }
}
