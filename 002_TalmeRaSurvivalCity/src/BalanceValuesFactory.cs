/*
 * Builds the game's complete BalanceValues object by loading balancing JSON text assets from
 * asset-bundle paths and deserializing them into typed data. DoCreate starts one loader per
 * category. CreateCollectionBalanceValues reads every TextAsset under a folder and hands id-keyed
 * pairs to a lambda that shapes the category container. CreateBalanceValues reads a single asset
 * and maps it through a selector. Each loader is a progress result built from a coroutine, and
 * DoCreate polls a combined wait over all of them, passing its progress on to the caller's
 * promise. Only after that wait reports done does it read the individual results, assemble
 * BalanceValues together with two in-code configurations, and resolve the promise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Loxodon.Framework.Asynchronous;
using Loxodon.Framework.Execution;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// The class has no fields, so every call to Create starts a fresh load of all balancing data
    /// and nothing is cached on the instance.
    /// </summary>
    public class BalanceValuesFactory
    {
        /// <summary>
        /// Entry point: the returned result reports float progress from the sub-loads and resolves
        /// with the assembled BalanceValues once DoCreate completes.
        /// </summary>
        public IProgressResult<float, BalanceValues> Create()
        {
            // DoCreate is passed as the routine, and all the work happens there.
            return AsyncHelper.LoadFromRoutine<BalanceValues>(DoCreate);
        }

        /// <summary>
        /// Coroutine behind Create. It requests all loads first and collects their progress results
        /// in one list. It then yields frame by frame until the combined wait is done, so the
        /// assembly step below can read every Result without waiting on any loader individually.
        /// </summary>
        IEnumerator DoCreate(IProgressPromise<float, BalanceValues> promise)
        {
            // Holds every pending loader, folder-based and single-file alike, so one combined wait
            // can track them all. A loader that is created but not added here could still be
            // running when its Result is read.
            var progresses = new List<IProgressResult<float>>();

            // Folder loaders key each entry by a TemplateId built from the JSON id and usually
            // keep only the nested balanceValues. ToDictionary throws on a repeated key, so two
            // files in one folder with the same id make the mapping lambda fail.
            var buildings = CreateCollectionBalanceValues<BuildingsBalanceValues, BuildingBalanceData>("Assets/Scripts/Balancing/json/buildings/",
                    pairs => new BuildingsBalanceValues{
                        buildings = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                    });
            // Each loader is added right after it is created, and its variable is kept as well
            // because its Result is read when BalanceValues is assembled.
            progresses.Add(buildings);

            var consumables = CreateCollectionBalanceValues<ConsumablesBalanceValues, ConsumableBalanceData>("Assets/Scripts/Balancing/json/consumables/",
                        pairs => new ConsumablesBalanceValues
                        {
                            consumables = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                        });
            progresses.Add(consumables);

            var effects = CreateCollectionBalanceValues<EffectsBalanceValues, EffectBalanceData>("Assets/Scripts/Balancing/json/effects/",
                    pairs => new EffectsBalanceValues
                    {
                        effects = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                    });
            progresses.Add(effects);

            var effectTriggers = CreateCollectionBalanceValues<EffectTriggersBalanceValues, EffectTriggerBalanceData>("Assets/Scripts/Balancing/json/effectTriggers/",
                        pairs => new EffectTriggersBalanceValues
                        {
                            effectTriggers = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                        });
            progresses.Add(effectTriggers);

            // Mercenaries are keyed by a TemplateId made from the mercenary asset path rather than
            // the file's id. Two files pointing at the same mercenary asset therefore collide even
            // if their ids differ.
            var mercenaries = CreateCollectionBalanceValues<MercenariesBalanceValues, MercenaryBalanceData>("Assets/Scripts/Balancing/json/mercenaries/",
                        pairs => new MercenariesBalanceValues
                        {
                            mercenaries = pairs.ToDictionary(p => new TemplateId(p.Value.mercenary.assetPath), p => p.Value.balanceValues)
                        });
            progresses.Add(mercenaries);

            // Missions, mission difficulty and spawn areas drop the keys and keep whole data
            // objects as a list, in the order the asset loader returned the files. Repeated ids
            // are kept here rather than rejected.
            var missions = CreateCollectionBalanceValues<MissionsBalanceValues, MissionBalanceData>("Assets/Scripts/Balancing/json/missions/",
                        pairs => new MissionsBalanceValues
                        {
                            missions = pairs.Select(p => p.Value).ToList()
                        });
            progresses.Add(missions);

            var missionsDifficulty = CreateCollectionBalanceValues<MissionsDifficultyBalanceValues, MissionDifficultyBalanceData>("Assets/Scripts/Balancing/json/missionDifficulty/",
                        pairs => new MissionsDifficultyBalanceValues
                        {
                            difficulty = pairs.Select(p => p.Value).ToList()
                        });
            progresses.Add(missionsDifficulty);

            // Player configs, gold packages, reward loots, unit groups, weapons, units,
            // notifications and seasons store the whole deserialized object as the value instead
            // of a nested balanceValues field.
            var player = CreateCollectionBalanceValues<PlayerConfigBalanceValues, PlayerConfig>("Assets/Scripts/Balancing/json/player/",
                        pairs => new PlayerConfigBalanceValues
                        {
                            players = pairs.ToDictionary(p => p.Key, p => p.Value)
                        });
            progresses.Add(player);

            var goldPackages = CreateCollectionBalanceValues<GoldPackagesBalanceValues, GoldPackageBalanceData>("Assets/Scripts/Balancing/json/goldPackages/",
                        pairs => new GoldPackagesBalanceValues
                        {
                            goldPackages = pairs.ToDictionary(p => p.Key, p => p.Value)
                        });
            progresses.Add(goldPackages);

            var projectiles = CreateCollectionBalanceValues<ProjectilesBalanceValues, ProjectileBalanceData>("Assets/Scripts/Balancing/json/projectiles/",
                        pairs => new ProjectilesBalanceValues
                        {
                            projectiles = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                        });
            progresses.Add(projectiles);

            var survivorSkills = CreateCollectionBalanceValues<SurvivorSkillsBalanceValues, SurvivorSkillBalanceData>("Assets/Scripts/Balancing/json/survivorSkills/",
                        pairs => new SurvivorSkillsBalanceValues
                        {
                            skills = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                        });
            progresses.Add(survivorSkills);

            var rewardLoots = CreateCollectionBalanceValues<RewardLootsBalanceValues, RewardLootBalanceData>("Assets/Scripts/Balancing/json/rewardLoot/",
                        pairs => new RewardLootsBalanceValues
                        {
                            rewardLoots = pairs.ToDictionary(p => p.Key, p => p.Value)
                        });
            progresses.Add(rewardLoots);

            var shopLootCrates = CreateCollectionBalanceValues<ShopLootCratesBalanceValues, ShopLootCrateData>("Assets/Scripts/Balancing/json/shopLootCrates/",
                        pairs => new ShopLootCratesBalanceValues
                        {
                            shopLootCrates = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                        });
            progresses.Add(shopLootCrates);

            var spawnAreas = CreateCollectionBalanceValues<SpawnAreaBalanceValues, SpawningAreaData>("Assets/Scripts/Balancing/json/spawnAreas/",
                        pairs => new SpawnAreaBalanceValues
                        {
                            spawnAreasData = pairs.Select(p => p.Value).ToList()
                        });
            progresses.Add(spawnAreas);

            var survivor = CreateCollectionBalanceValues<SurvivorsBalanceValues, SurvivorBalanceData>("Assets/Scripts/Balancing/json/survivor/",
                        pairs => new SurvivorsBalanceValues
                        {
                            survivors = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                        });
            progresses.Add(survivor);

            // Survivor stats are keyed by the survivorStatType read from each file, not by
            // TemplateId, so each stat type may appear in only one file of this folder.
            var survivorStats = CreateCollectionBalanceValues<SurvivorStatsBalanceValues, SurvivorStatBalanceData>("Assets/Scripts/Balancing/json/survivorStats/",
                        pairs => new SurvivorStatsBalanceValues
                        {
                            survivorStats = pairs.ToDictionary(p => p.Value.survivorStatType, p => p.Value.balanceValues)
                        });
            progresses.Add(survivorStats);

            var unitGroups = CreateCollectionBalanceValues<UnitGroupsBalanceValues, UnitGroupData>("Assets/Scripts/Balancing/json/unitGroups/",
                        pairs => new UnitGroupsBalanceValues()
                        {
                            unitGroups = pairs.ToDictionary(p => p.Key, p => p.Value)
                        });
            progresses.Add(unitGroups);

            var villages = CreateCollectionBalanceValues<VillagesBalanceValues, VillageBalanceData>("Assets/Scripts/Balancing/json/villages/",
                        pairs => new VillagesBalanceValues
                        {
                            villages = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                        });
            progresses.Add(villages);

            var virtualGoods = CreateCollectionBalanceValues<VirtualGoodsBalanceValues, VirtualGoodBalanceData>("Assets/Scripts/Balancing/json/virtualGoods/",
                        pairs => new VirtualGoodsBalanceValues
                        {
                            virtualGoods = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                        });
            progresses.Add(virtualGoods);

            // The deserialized type here is WeaponBalanceValues itself, so each dictionary value
            // is exactly what the JSON file holds.
            var weapons = CreateCollectionBalanceValues<WeaponsBalanceValues, WeaponBalanceValues>("Assets/Scripts/Balancing/json/weapons/",
                        pairs => new WeaponsBalanceValues()
                        {
                            weapons = pairs.ToDictionary(p => p.Key, p => p.Value)
                        });
            progresses.Add(weapons);

            var units = CreateCollectionBalanceValues<UnitsBalanceValues, UnitBalanceValues>("Assets/Scripts/Balancing/json/units/",
                        pairs => new UnitsBalanceValues()
                        {
                            units = pairs.ToDictionary(p => p.Key, p => p.Value)
                        });
            progresses.Add(units);


            var milestones = CreateCollectionBalanceValues<MilestonesBalanceValues, MilestoneData>("Assets/Scripts/Balancing/json/milestones/",
                pairs => new MilestonesBalanceValues
                {
                    milestones = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                });
            progresses.Add(milestones);

            // local notifications
            var localNotifications = CreateCollectionBalanceValues<LocalNotificationsBalanceValues, LocalNotificationBalanceData>("Assets/Scripts/Balancing/json/notifications/",
                pairs => new LocalNotificationsBalanceValues()
                {
                    notifications = pairs.ToDictionary(p => p.Key, p => p.Value)
                });
            progresses.Add(localNotifications);

            var weathers = CreateCollectionBalanceValues<WeathersBalanceValues, WeatherBalanceData>("Assets/Scripts/Balancing/json/weathers/",
                    pairs => new WeathersBalanceValues
                    {
                        weathers = pairs.ToDictionary(p => p.Key, p => p.Value.balanceValues)
                    });
            progresses.Add(weathers);

            var seasons = CreateCollectionBalanceValues<SeasonsBalanceValues, SeasonBalanceData>("Assets/Scripts/Balancing/json/seasons/",
                        pairs => new SeasonsBalanceValues
                        {
                            seasons = pairs.ToDictionary(p => p.Key, p => p.Value)
                        });
            progresses.Add(seasons);


            // others
            var buildMenu = CreateBalanceValues("Assets/Scripts/Balancing/json/buildMenu/Setup_BuildMenu", (BuildMenuBalanceData element) => element.balanceValues);
            // Single-file loaders follow. Each reads one named asset and passes the deserialized
            // object through its selector, which either unwraps balanceValues or returns the
            // object unchanged.
            progresses.Add(buildMenu);

            //daily offer
            var dailyOffersA = CreateBalanceValues("Assets/Scripts/Balancing/json/dailyOffers/DailyOffer_SlotSetUp_01", (DailyOfferBalanceData element) => element.balanceValues);
            progresses.Add(dailyOffersA);

            var dailyOffersB = CreateBalanceValues("Assets/Scripts/Balancing/json/dailyOffers/DailyOffer_SlotSetUp_02", (DailyOfferBalanceData element) => element.balanceValues);
            progresses.Add(dailyOffersB);

            var dailyOffersC = CreateBalanceValues("Assets/Scripts/Balancing/json/dailyOffers/DailyOffer_SlotSetUp_03", (DailyOfferBalanceData element) => element.balanceValues);
            progresses.Add(dailyOffersC);

            var decorationShopMenu = CreateBalanceValues("Assets/Scripts/Balancing/json/shop/Setup_DecorationShop", (ShopBalanceData element) => element.balanceValues);
            progresses.Add(decorationShopMenu);

            var currencyShopMenu = CreateBalanceValues("Assets/Scripts/Balancing/json/shop/Setup_CurrencyShop", (ShopBalanceData element) => element.balanceValues);
            progresses.Add(currencyShopMenu);

            // Identity selector: the grid data type is itself the stored balance type.
            var grid = CreateBalanceValues("Assets/Scripts/Balancing/json/grid/TestGrid", (GridBalanceValues element) => element);
            progresses.Add(grid);

            var maxVillageResources = CreateBalanceValues("Assets/Scripts/Balancing/json/maxVillageResources/MaxVillageResourcesBase", (MaxVillageResourcesBalanceValues element) => element);
            progresses.Add(maxVillageResources);

            // Misc is one file that feeds many BalanceValues fields, such as angry, enrage, time
            // and roll, so a problem in this file affects many parts of the result.
            var misc = CreateBalanceValues("Assets/Scripts/Balancing/json/misc/Misc", (MiscBalanceValues element) => element);
            progresses.Add(misc);

            var playerLevel = CreateBalanceValues("Assets/Scripts/Balancing/json/playerLevel/Setup_PlayerLevel", (PlayerLevelBalanceValues element) => element);
            progresses.Add(playerLevel);

            var shopLootCratesLevels = CreateBalanceValues("Assets/Scripts/Balancing/json/shopLootCratesLevels/Setup_ShopLootCratesLevels", (ShopLootCratesLevelsData element) => element.balanceValues);
            progresses.Add(shopLootCratesLevels);

            var shopMenu = CreateBalanceValues("Assets/Scripts/Balancing/json/shop/Setup_Shop", (ShopBalanceData element) => element.balanceValues);
            progresses.Add(shopMenu);

            var survivorLevel = CreateBalanceValues("Assets/Scripts/Balancing/json/survivorLevel/Setup_SurvivorLevel", (SurvivorLevelBalanceValues element) => element);
            progresses.Add(survivorLevel);

            var tutorial = CreateBalanceValues("Assets/Scripts/Balancing/json/tutorial/Setup_Tutorial", (TutorialBalanceData element) => element.balanceValues);
            progresses.Add(tutorial);

            // Multiplayer supplies two fields of the result, map and raidModificator, rather than
            // one stored value.
            var multiplayer = CreateBalanceValues("Assets/Scripts/Balancing/json/multiplayer/Multiplayer", (MultiplayerBalanceData element) => element.balanceValues);
            progresses.Add(multiplayer);

            var survivorStartMenu = CreateBalanceValues("Assets/Scripts/Balancing/json/survivorStartMenu/Setup_SurvivorStartMenu", (SurvivorStartMenuBalanceData element) => element.balanceValues);
            progresses.Add(survivorStartMenu);


            // Combines every loader into one progress result. The array snapshot is taken after
            // the last Add, so a loader must be added above this line to be waited on.
            var totalProgress = LoadingProgressHelper.WaitForAll(progresses.ToArray());
            // Polling loop: on each frame the combined progress is copied to the caller's promise,
            // and then the coroutine yields null to resume on the next frame.
            while (!totalProgress.IsDone)
            {
                promise.UpdateProgress(totalProgress.Progress);
                yield return null;
            }

            // Slot indices follow file order: _01 becomes slot 0, _02 slot 1 and _03 slot 2, so a
            // lookup for slot 2 returns the DailyOffer_SlotSetUp_03 values.
            var dailyOffers = new DailyOffersBalanceValues()
            {
                slotBalanceValues = new Dictionary<int, DailyOfferBalanceValues>()
                {
                    [0] = dailyOffersA.Result,
                    [1] = dailyOffersB.Result,
                    [2] = dailyOffersC.Result
                }
            };

            // Assembled only after every load is done. Fields with their own loader take its
            // Result, many settings are copied out of the misc file, and the avoid-collider and
            // cost-field values come from in-code builders rather than JSON. Some names differ
            // between source and target: rushBuildingCosts comes from misc rushBuildings,
            // nightRestartCosts from nightRestart, and autoDefendAI from
            // autoDefendAIBalanceValues.
            var balanceValues = new BalanceValues
            {
                angry = misc.Result.angry,
                avoidColliderConfiguration = CreateDummyAvoidColliderConfiguration(),
                #region CollectionTypeValues
                buildings = buildings.Result,
                buildExperience = misc.Result.buildExperience,
                buildMenu = buildMenu.Result,
                consumables = consumables.Result,
                consumableSlots = misc.Result.consumableSlots,
                costFieldCost = CreateDummyCostFieldCostValues(),
                dailyOffers = dailyOffers,
                decorationShop = decorationShopMenu.Result,
                effects = effects.Result,
                effectTriggers = effectTriggers.Result,
                enrage = misc.Result.enrage,
                currencyShop = currencyShopMenu.Result,
                grid = grid.Result,
                maxVillageResources = maxVillageResources.Result,
                mercenaries = mercenaries.Result,
                missions = missions.Result,
                missionDifficulty = missionsDifficulty.Result,
                missionFail = misc.Result.missionFail,
                pathfinding = misc.Result.pathfinding,
                playerConfigs = player.Result,
                playerLevel = playerLevel.Result,
                playerMilestone = misc.Result.playerMilestone,
                projectile = projectiles.Result,
                goldPackages = goldPackages.Result,
                roll = misc.Result.roll,
        #endregion
                rewardLoots = rewardLoots.Result,
                #region ShopRelevantValues
                shop = shopMenu.Result,
                shopLootCratesLevels = shopLootCratesLevels.Result,
                shopLootCrates = shopLootCrates.Result,
                #endregion
                spawnArea = spawnAreas.Result,
                survivors = survivor.Result,
                survivorDanger = misc.Result.survivorDanger,
                survivorLevels = survivorLevel.Result,
                survivorStarving = misc.Result.survivorStarving,
                survivorStats = survivorStats.Result,
                time = misc.Result.time,
                tutorial = tutorial.Result,
                units = units.Result,
                unitGroups = unitGroups.Result,
                villages = villages.Result,
                weapons = weapons.Result,
                virtualGoods = virtualGoods.Result,
                unitModificators = misc.Result.unitModificators,
                weaponUpgradeCosts = misc.Result.weaponUpgradeCosts,
                weaponDismantleRewards = misc.Result.weaponDismantleRewards,
                charger = misc.Result.charger,
                fanatic = misc.Result.fanatic,
                rushBuildingCosts = misc.Result.rushBuildings,
                nightRestartCosts = misc.Result.nightRestart,
                localNotifications = localNotifications.Result,
                map = multiplayer.Result.map,
                seasons = seasons.Result,
                weathers = weathers.Result,
                survivorSkills = survivorSkills.Result,
                survivorSkillWeaponCooldown = misc.Result.survivorSkillWeaponCooldown,
                survivorSkillLevelUnlock = misc.Result.survivorSkillLevelUnlock,
                autoDefendAI = misc.Result.autoDefendAIBalanceValues,
                survivorStartMenu = survivorStartMenu.Result,
                dailyLogin = misc.Result.dailyLogin,
                raidModificator = multiplayer.Result.raidModificator,
                milestones = milestones.Result,
                killGoal = misc.Result.killGoal,
                socialConnectAskAttemps = misc.Result.socialConnectAskattemps
            };

            // Progress is set to 1.0 before resolving because the loop exits on IsDone without
            // reporting again, so the last value sent may be below 1.
            promise.UpdateProgress(1.0f);
            promise.SetResult(balanceValues);
            // Ends the coroutine explicitly; the method would end here anyway.
            yield break;
        }

        /// <summary>
        /// Generic folder loader: TCollection is the category container produced by the lambda, and
        /// TData is the per-file JSON shape. The VersionedData constraint is what lets the worker
        /// read data.id to build each key.
        /// </summary>
        IProgressResult<float, TCollection> CreateCollectionBalanceValues<TCollection, TData>(string path, Func<KeyValuePair<TemplateId, TData>[], TCollection> getCollection)
            where TData : VersionedData
        {
            // Wraps the worker coroutine so the caller gets a progress result, with the path and
            // mapping lambda captured for when the routine runs.
            return AsyncHelper.LoadFromRoutine<TCollection>(p => DoCreateCollectionBalanceValues<TCollection, TData>(p, path, getCollection));
        }

        /// <summary>
        /// Worker for folder loads. It waits for the asset loader, deserializes each TextAsset,
        /// pairs it with its TemplateId, and passes the whole array to the mapping lambda once.
        /// </summary>
        IEnumerator DoCreateCollectionBalanceValues<TCollection, TData>(IProgressPromise<float, TCollection> promise, string path, Func<KeyValuePair<TemplateId, TData>[], TCollection> getCollection)
            where TData : VersionedData
        {
            var list = new List<KeyValuePair<TemplateId, TData>>();
            // Requests every TextAsset under the folder path from the asset bundle location, so
            // each file in the folder becomes one entry.
            var sourceListProgressResult = Singletons.AssetLoaderService.GetAssetsAtPathAsync<TextAsset>(new AssetPath(path, AssetPath.Location.AssetBundle));

            // While the folder loads, the asset loader's progress is reported as this sub-load's
            // progress.
            while (!sourceListProgressResult.IsDone) 
            {
                promise.UpdateProgress(sourceListProgressResult.Progress);
                yield return null;
            }

            // Starts at the default value of TCollection. If the loader returns no list, the
            // promise resolves with this default and the lambda never runs. An empty list still
            // calls the lambda with an empty array, which gives an empty container.
            var element = default(TCollection);
            if (sourceListProgressResult.Result != null)
            {
                foreach (var source in sourceListProgressResult.Result)
                {
                    // Each file's text is deserialized on its own, and the key comes from the JSON
                    // content rather than the file name, so renaming a file does not change its
                    // key.
                    var data = Json.Deserialize<TData>(source.text);
                    list.Add(new KeyValuePair<TemplateId, TData>(new TemplateId(data.id), data));
                }

                // The lambda receives all pairs at once, so duplicate checks such as those made by
                // ToDictionary apply across the whole folder.
                element = getCollection(list.ToArray());
            }

            // Progress reaches 1.0 before SetResult, in the same way as the single-file worker.
            promise.UpdateProgress(1.0f);
            promise.SetResult(element);
        }

        /// <summary>
        /// Single-file counterpart of the folder loader: TData is the JSON shape and TElement is
        /// what the selector extracts from it. There is no type constraint because no id is read.
        /// </summary>
        IProgressResult<float, TElement> CreateBalanceValues<TElement, TData>(string path, Func<TData, TElement> getElement)
        {
            // Wraps the worker so the path and selector are captured for when the routine runs.
            return AsyncHelper.LoadFromRoutine<TElement>(p => DoCreateBalanceValues<TElement, TData>(p, path, getElement));
        }

        /// <summary>
        /// Worker for one asset: it waits for the load while passing on its progress, then
        /// deserializes the text and applies the selector.
        /// </summary>
        IEnumerator DoCreateBalanceValues<TElement, TData>(IProgressPromise<float, TElement> promise, string path, Func<TData, TElement> getElement)
        {
            // Requests one TextAsset at the given path from the asset bundle location.
            var sourceProgressResult = Singletons.AssetLoaderService.GetAssetAsync<TextAsset>(new AssetPath(path, AssetPath.Location.AssetBundle));

            while (!sourceProgressResult.IsDone)
            {
                promise.UpdateProgress(sourceProgressResult.Progress);
                yield return null;
            }

            // A missing asset is logged with the path and the target type's full name, which shows
            // which balancing file failed to load.
            if (sourceProgressResult.Result == null)
            {
                Debug.LogErrorFormat("Did not find asset at {0} for parsing into {1}", path, typeof(TData).FullName);
            }

            // The selector runs on the freshly deserialized object, so for identity selectors such
            // as grid or misc the stored value is that object itself.
            var element = getElement(Json.Deserialize<TData>(sourceProgressResult.Result.text));
            promise.UpdateProgress(1.0f);
            promise.SetResult(element);
        }

        /// <summary>
        /// Builds cost-field values in code with fixed numbers, so they do not change with the
        /// balancing files and can only be changed by editing here.
        /// </summary>
        CostFieldCostBalanceValues CreateDummyCostFieldCostValues()
        {
            var values = new CostFieldCostBalanceValues()
            {
                buildingBaseCost = 5,
                buildingHealthPerCostIncrease = 100
            };

            return values;
        }

        /// <summary>
        /// Builds the avoid-collider configuration from fixed in-code values, following the same
        /// pattern as the cost-field builder, and none of it is read from JSON.
        /// </summary>
        AvoidColliderConfiguration CreateDummyAvoidColliderConfiguration()
        {
            var values = new AvoidColliderConfiguration
            {
                pushBackForce = 0.051f,
                fallOffDistance = 0.06f
            };

            return values;
        }
    }
}
