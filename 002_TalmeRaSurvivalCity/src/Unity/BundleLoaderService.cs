/*
 * Loads and unloads asset bundles around a day/night cycle and warms object pools ahead of a
 * night. Day and night bundle sets come either from fixed lists in the BundleConfig or from
 * per-survivor and per-unit mappings. Each set's loads are stored in a field, so the matching
 * Unload method can dispose exactly what was loaded. The night path also walks the night's waves,
 * spawns, unit groups and weapons to count how many view instances may be needed. It then requests
 * that many from the async pool before returning them. Load methods return progress results
 * combined through LoadingProgressHelper.WaitForAll, so callers can wait on one value per phase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Loxodon.Framework.Asynchronous;
using Loxodon.Framework.Bundles;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Keeps one array of in-flight loads per bundle set between a Load call and the matching
    /// Unload call. A second Load call for the same set replaces the stored array without disposing
    /// the earlier one, so Load and Unload calls are meant to alternate.
    /// </summary>
    public class BundleLoaderService : IBundleLoaderService
    {
        /// <summary>
        /// Source of every bundle load and of lookups by bundle id when unloading.
        /// </summary>
        private readonly IResources resources;
        /// <summary>
        /// Supplies the fixed day and night bundle lists, the unload lists, and the
        /// template-to-bundle mappings used by the specific loaders.
        /// </summary>
        private readonly BundleConfig bundleConfig;

        /// <summary>
        /// Loads started by LoadDayBundles; UnloadDayBundles disposes their results and clears this
        /// field.
        /// </summary>
        private IProgressResult<float, IBundle>[] dayBundles;
        /// <summary>
        /// Loads started by either LoadSpecificDayBundles overload; only the most recent call's
        /// array is kept.
        /// </summary>
        private IProgressResult<float, IBundle>[] specificDayBundles;

        /// <summary>
        /// Loads started by LoadNightBundles, disposed and cleared by UnloadNightBundles.
        /// </summary>
        private IProgressResult<float, IBundle>[] nightBundles;
        /// <summary>
        /// Loads started by LoadSpecificNightBundles; cleared in UnloadNightBundles.
        /// </summary>
        private IProgressResult<float, IBundle>[] specificNightBundles;

        public BundleLoaderService(IResources resources, BundleConfig bundleConfig)
        {
            this.resources = resources;
            this.bundleConfig = bundleConfig;
        }

        /// <summary>
        /// Returns the bundle load directly without storing it, so only Unload(bundleId) releases
        /// it, by looking the bundle up again.
        /// </summary>
        public IProgressResult<float> Load(string bundleId)
        {
            return resources.LoadBundle(bundleId);
        }

        /// <summary>
        /// Starts every load in loadDayBundles at once, then returns one combined progress. With an
        /// empty list the array has length zero and WaitForAll receives nothing to wait on.
        /// </summary>
        public IProgressResult<float> LoadDayBundles()
        {
            var loads = new IProgressResult<float, IBundle>[bundleConfig.loadDayBundles.Length];
            for (var i = 0; i < bundleConfig.loadDayBundles.Length; i++)
            {
                loads[i] = resources.LoadBundle(bundleConfig.loadDayBundles[i]);
            }

            // Stored before returning so UnloadDayBundles can later dispose each result, even if
            // the caller never waits on the returned progress.
            dayBundles = loads;
            return LoadingProgressHelper.WaitForAll(loads);
        }

        /// <summary>
        /// Same single load as Load, but wrapped by WaitForAll so the result has the
        /// combined-progress shape; like Load it is not tracked in any field.
        /// </summary>
        public IProgressResult<float> LoadAssetBundle(string bundleId)
        {
            var loads = new[] {resources.LoadBundle(bundleId)};
            return LoadingProgressHelper.WaitForAll(loads);
        }

        /// <summary>
        /// Mirrors LoadDayBundles for the fixed night list; the array is kept in nightBundles for
        /// UnloadNightBundles.
        /// </summary>
        public IProgressResult<float> LoadNightBundles()
        {
            var loads = new IProgressResult<float, IBundle>[bundleConfig.loadNightBundles.Length];
            for (var i = 0; i < bundleConfig.loadNightBundles.Length; i++)
            {
                loads[i] = resources.LoadBundle(bundleConfig.loadNightBundles[i]);
            }

            nightBundles = loads;
            return LoadingProgressHelper.WaitForAll(loads);
        }

        /// <summary>
        /// Loads the day bundle of each survivor template listed in the village config. Templates
        /// without an entry in dayBundleMapping are skipped. Two survivors with the same template
        /// each start their own load of the mapped bundle.
        /// </summary>
        public IProgressResult<float> LoadSpecificDayBundles(VillageConfig villageConfig)
        {
            // The ContainsKey filter runs before the indexer, so an unmapped template never
            // reaches dayBundleMapping[survivor] and cannot throw there.
            var bundleLoads = villageConfig.survivor.survivors
                .Select(survivor => survivor.Value.templateId.value)
                .Where(survivor => bundleConfig.dayBundleMapping.ContainsKey(survivor))
                .Select(survivor => bundleConfig.dayBundleMapping[survivor])
                .Select(bundle => resources.LoadBundle(bundle))
                .ToArray();

            // Overwrites any array left by the other overload or an earlier call; those earlier
            // loads are no longer reachable from UnloadDayBundles.
            specificDayBundles = bundleLoads;
            return LoadingProgressHelper.WaitForAll(bundleLoads);
        }

        /// <summary>
        /// Same as the VillageConfig overload, but it takes the survivor templates from live
        /// entities. Each ActiveSurvivor entity's playerTemplate id is resolved to its template
        /// entity through coreContext.
        /// </summary>
        public IProgressResult<float> LoadSpecificDayBundles(MetaContext metaContext, CoreContext coreContext)
        {
            // GetEntities takes a snapshot of the group, so the template lookups below run over a
            // fixed set even if entities change during enumeration.
            var bundleLoads = coreContext.GetGroup(CoreMatcher.ActiveSurvivor).GetEntities()
                .Select(activeSurvivorEntity => coreContext.GetEntityWithId(activeSurvivorEntity.activeSurvivor.playerTemplate))
                .Select(survivorTemplateEntity => survivorTemplateEntity.survivorTemplate.templateId.value)
                .Where(survivor => bundleConfig.dayBundleMapping.ContainsKey(survivor))
                .Select(survivor => bundleConfig.dayBundleMapping[survivor])
                .Select(bundle => resources.LoadBundle(bundle))
                .ToArray();

            specificDayBundles = bundleLoads;
            return LoadingProgressHelper.WaitForAll(bundleLoads);
        }

        /// <summary>
        /// Picks the bundle set for the phase the saved village is in. Morning and Day load the
        /// fixed day list plus the survivors' day bundles. Night loads the fixed night list, the
        /// night's unit bundles and the pool warm-up. Only villageConfig, metaContext and the
        /// night-related services are used on these paths.
        /// </summary>
        public IProgressResult<float> LoadInitialBundles(VillageConfig villageConfig, PlayerConfig playerConfig,
            MetaContext metaContext, IRandomNumberService randomNumberService, INightLoader nightLoader, INightWaveBalanceValuesLoaderService nightWaveBalanceValuesLoaderService)
        {
            switch (villageConfig.day.phase)
            {
                case DayPhaseType.Morning:
                case DayPhaseType.Day:
                    // Day so load day and specific bundles
                    var dayLoad = LoadDayBundles();
                    var specificDayLoad = LoadSpecificDayBundles(villageConfig);
                    // Combines the two day progresses so the caller sees one value that finishes
                    // only when both have finished.
                    return LoadingProgressHelper.WaitForAll(dayLoad, specificDayLoad);
                case DayPhaseType.Night:
                    // Night so load night bundles
                    var nightLoad = LoadNightBundles();
                    // The night id comes from the saved night info; the same id is used below to
                    // find the night's waves.
                    var nightInfo = villageConfig.day.nightInfo;
                    var nightId = new NightId(nightInfo.id);
                    // Runs synchronously before the two calls below. Both of them read this
                    // night's wave, spawn and unit-group entities from metaContext by the same
                    // night id, so this call stays ahead of them.
                    nightWaveBalanceValuesLoaderService.LoadNightWaveBalanceValuesForSpecificNight(nightId, randomNumberService, nightLoader, metaContext);                    
                    var specificNightLoad = LoadSpecificNightBundles(metaContext, villageConfig.day.nightInfo);
                    // Uses the VillageConfig overload, because at load time the survivors and
                    // their weapons come from saved data rather than from CoreContext entities.
                    var prepareNightPoolsLoad = PrepareNightPools(villageConfig, metaContext, villageConfig.day.nightInfo);
                    return LoadingProgressHelper.WaitForAll(nightLoad, specificNightLoad, prepareNightPoolsLoad);
            }

            // Reached for any phase other than Morning, Day or Night; callers get null instead of
            // a progress and must check for it.
            return null;
        }

        /// <summary>
        /// Warms the night's pools from live CoreContext survivors. The work runs as a coroutine on
        /// Singletons.Executor, and this method returns at once with the promise that the coroutine
        /// reports into.
        /// </summary>
        public IProgressResult<float> PrepareNightPools(CoreContext coreContext, MetaContext metaContext,
            NightInfo nightInfo)
        {
            // The promise is shared between the returned result and the coroutine.
            // DoPrepareNightPools receives it, so the waiting inside the coroutine is reflected in
            // what the caller observes.
            var promise = new ProgressResult<float>(true);
            var task = new LoadingProgressHelper.Task<float>(promise,
                DoPrepareNightPools(promise, coreContext, metaContext, nightInfo));

            // Execute only schedules the task, so the counting and pool requests happen after this
            // method has returned the promise.
            Singletons.Executor.Execute(task);

            return promise;
        }
        
        /// <summary>
        /// Same scheduling as the CoreContext overload, but the night survivors and their weapons
        /// are read from the saved VillageConfig.
        /// </summary>
        public IProgressResult<float> PrepareNightPools(VillageConfig villageConfig, MetaContext metaContext,
            NightInfo nightInfo)
        {
            var promise = new ProgressResult<float>(true);
            var task = new LoadingProgressHelper.Task<float>(promise,
                DoPrepareNightPools(promise, villageConfig, metaContext, nightInfo));

            Singletons.Executor.Execute(task);

            return promise;
        }

        /// <summary>
        /// Builds a map from pool key to instance count. It counts one view per enemy unit listed
        /// in the night's unit groups, plus projectile views for each enemy and each night-ready
        /// survivor weapon. It then takes that many instances from the async pool at once, waits
        /// for all of them, and hands each back.
        /// </summary>
        private IEnumerator DoPrepareNightPools(IProgressPromise<float> promise, CoreContext coreContext,
            MetaContext metaContext, NightInfo nightInfo)
        {
            // Keys are "PoolResources/Views/" plus an asset path, and values are how many
            // instances of that view to request. Counts from different units that share a view add
            // up under one key.
            var bundleCounts = new Dictionary<string, int>();
            // Walks night to waves, wave to unit-group spawns, and spawn to unit group. A unit id
            // listed in two groups, or in a group spawned by two waves, is counted once per
            // listing.
            var waves = metaContext.GetEntitiesWithWaveOfNight(new NightId(nightInfo.id));
            foreach (var wave in waves)
            {
                var spawns = metaContext.GetEntitiesWithUnitGroupSpawnBalanceValues(wave.waveBalanceValues.id);
                foreach (var spawn in spawns)
                {
                    var unitGroup =
                        metaContext.GetEntityWithUnitGroupBalanceValues(spawn.unitGroupSpawnBalanceValues.unitGroupId);
                    var units = unitGroup.unitGroupBalanceValues.unitIds;
                    foreach (var unitId in units)
                    {
                        // Enemy unit data comes from Singletons.BalanceValues, not from
                        // metaContext, so the unit id must exist there too.
                        var unit = Singletons.BalanceValues.units.units[unitId];
                        // The prefix added here must match the form of the path that
                        // AssetPath.FromPath later receives for the pool request.
                        var unitKey = $"PoolResources/Views/{unit.resource.assetPath}";
                        // Each listing of the unit adds one instance; for example, one unit id
                        // appearing in three spawned groups gives that key a count of 3.
                        if (bundleCounts.ContainsKey(unitKey))
                        {
                            bundleCounts[unitKey] += 1;
                        }
                        else
                        {
                            bundleCounts[unitKey] = 1;
                        }

                        // The enemy's weapon is found by building a TemplateId from the unit's
                        // weapon asset path.
                        var weapon = Singletons.BalanceValues.weapons.weapons[new TemplateId(unit.weaponId.assetPath)];
                        // Weapons with no projectile level entries, or with an empty template on
                        // the first one, fire nothing pooled here. The unit's own view has already
                        // been counted above.
                        if (weapon.projectileLevelValues == null
                            || weapon.projectileLevelValues.Length <= 0
                            || weapon.projectileLevelValues[0].projectileTemplateId == TemplateId.Empty)
                            continue;
                        
                        // A missing projectile entry is logged and skipped, so one bad reference
                        // does not stop the remaining units from being counted.
                        if (!Singletons.BalanceValues.projectile.projectiles.ContainsKey(weapon.projectileLevelValues[0].projectileTemplateId))
                        {
                            Debug.LogErrorFormat("Projectie BalanceValues not found for TemplateId {0} referenced by {1}", weapon.projectileLevelValues[0].projectileTemplateId, unit.weaponId.assetPath);
                            continue;
                        }
                        var projectile =
                            Singletons.BalanceValues.projectile.projectiles[weapon.projectileLevelValues[0].projectileTemplateId];
                        // Estimate of how many shots of this weapon can be alive at once. Worked
                        // example: range 10, projectileSpeed 5, cooldown 2 gives 10/5 = 2, times
                        // 30 = 60, divided by 2 = 30, times 1.2 = 36, plus 1 = 37, and the ceiling
                        // keeps 37. A fractional result such as 26.2 rounds up to 27.
                        var max = (int) Math.Ceiling(weapon.range / weapon.projectileSpeed * 30 / weapon.cooldown *
                                                     1.2f + 1f);
                        // Hit effects scale with how many targets each shot can pierce; a pierce
                        // of -1 counts as 10. For example, max 37 with pierce 3 gives 111, with
                        // pierce -1 gives 370, and with pierce 0 gives 0.
                        var hitMax = max * (weapon.pierce == -1 ? 10 : weapon.pierce);
                        // Shot-fired and projectile views are counted per shot (max), while the
                        // two hit views below are counted per hit (hitMax). An empty asset path
                        // means the projectile has no view of that kind, so nothing is added.
                        if (!string.IsNullOrEmpty(projectile.view.shotFiredResource.assetPath))
                        {
                            var shotFiredKey = $"PoolResources/Views/{projectile.view.shotFiredResource.assetPath}";
                            if (bundleCounts.ContainsKey(shotFiredKey))
                            {
                                bundleCounts[shotFiredKey] += max;
                            }
                            else
                            {
                                bundleCounts[shotFiredKey] = max;
                            }
                        }

                        // Uses the same add-or-create step as the other view kinds, so a view
                        // shared by several projectiles accumulates their counts.
                        if (!string.IsNullOrEmpty(projectile.view.projectileResource.assetPath))
                        {
                            var projectileResourceKey = $"PoolResources/Views/{projectile.view.projectileResource.assetPath}";
                            if (bundleCounts.ContainsKey(projectileResourceKey))
                            {
                                bundleCounts[projectileResourceKey] += max;
                            }
                            else
                            {
                                bundleCounts[projectileResourceKey] = max;
                            }
                        }

                        // Delayed-hit views use hitMax, like direct hits, because each pierced
                        // target can produce one.
                        if (!string.IsNullOrEmpty(projectile.view.delayedProjectileHitResource.assetPath))
                        {
                            var delayedProjectileHitKey =
                                $"PoolResources/Views/{projectile.view.delayedProjectileHitResource.assetPath}";
                            if (bundleCounts.ContainsKey(delayedProjectileHitKey))
                            {
                                bundleCounts[delayedProjectileHitKey] += hitMax;
                            }
                            else
                            {
                                bundleCounts[delayedProjectileHitKey] = hitMax;
                            }
                        }

                        if (!string.IsNullOrEmpty(projectile.view.projectileHitResource.assetPath))
                        {
                            var projectileHitKey =
                                $"PoolResources/Views/{projectile.view.projectileHitResource.assetPath}";
                            if (bundleCounts.ContainsKey(projectileHitKey))
                            {
                                bundleCounts[projectileHitKey] += hitMax;
                            }
                            else
                            {
                                bundleCounts[projectileHitKey] = hitMax;
                            }
                        }
                    }
                }
            }

            // Only survivors that have both the Survivor and AvailableForNight components are
            // counted, so benched survivors add nothing to the pools.
            var availableAtNightSurvivors = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AvailableForNight));
            foreach (var survivor in availableAtNightSurvivors)
            {
                // The weapon entity is found by the survivor's id. A survivor with no equipped
                // weapon entity gets null here and contributes no projectile views.
                var weaponEntity = coreContext.GetEntityWithEquippedBy(survivor.id.value);

                if (weaponEntity != null)
                {
                    // Survivor weapons read projectile data from the live weapon component's
                    // projectileInfo, not from balance-value level entries as enemy weapons do.
                    if (weaponEntity.weapon.projectileInfo.projectileTemplateId == TemplateId.Empty)
                        continue;
                    
                    if (!Singletons.BalanceValues.projectile.projectiles.ContainsKey(weaponEntity.weapon.projectileInfo.projectileTemplateId))
                    {
                        Debug.LogErrorFormat("Projectie BalanceValues not found for TemplateId {0} referenced by {1}", weaponEntity.weapon.projectileInfo.projectileTemplateId, weaponEntity.weaponTemplate.value);
                        continue;
                    }
                    
                    var projectile =
                        Singletons.BalanceValues.projectile.projectiles[weaponEntity.weapon.projectileInfo
                            .projectileTemplateId];
                    // Takes the ceiling first and then adds 1, which gives the same integer as
                    // adding 1 inside the ceiling: 25.2 becomes 26 + 1 = 27, the same as
                    // ceil(26.2).
                    var max = (int) Math.Ceiling(weaponEntity.weapon.range / weaponEntity.weapon.projectileInfo.projectileSpeed * 30 / weaponEntity.weapon.cooldown *
                                                 1.2f) + 1;
                    // Pierce comes from projectileInfo here, with the same -1 to 10 substitution
                    // as for enemies.
                    var hitMax = max * (weaponEntity.weapon.projectileInfo.pierce == -1 ? 10 : weaponEntity.weapon.projectileInfo.pierce);
                    if (!string.IsNullOrEmpty(projectile.view.shotFiredResource.assetPath))
                    {
                        var shotFiredKey = $"PoolResources/Views/{projectile.view.shotFiredResource.assetPath}";
                        if (bundleCounts.ContainsKey(shotFiredKey))
                        {
                            bundleCounts[shotFiredKey] += max;
                        }
                        else
                        {
                            bundleCounts[shotFiredKey] = max;
                        }
                    }

                    if (!string.IsNullOrEmpty(projectile.view.projectileResource.assetPath))
                    {
                        var projectileResourceKey = $"PoolResources/Views/{projectile.view.projectileResource.assetPath}";
                        if (bundleCounts.ContainsKey(projectileResourceKey))
                        {
                            bundleCounts[projectileResourceKey] += max;
                        }
                        else
                        {
                            bundleCounts[projectileResourceKey] = max;
                        }
                    }

                    if (!string.IsNullOrEmpty(projectile.view.delayedProjectileHitResource.assetPath))
                    {
                        var delayedProjectileHitKey =
                            $"PoolResources/Views/{projectile.view.delayedProjectileHitResource.assetPath}";
                        if (bundleCounts.ContainsKey(delayedProjectileHitKey))
                        {
                            bundleCounts[delayedProjectileHitKey] += hitMax;
                        }
                        else
                        {
                            bundleCounts[delayedProjectileHitKey] = hitMax;
                        }
                    }

                    if (!string.IsNullOrEmpty(projectile.view.projectileHitResource.assetPath))
                    {
                        var projectileHitKey =
                            $"PoolResources/Views/{projectile.view.projectileHitResource.assetPath}";
                        if (bundleCounts.ContainsKey(projectileHitKey))
                        {
                            bundleCounts[projectileHitKey] += hitMax;
                        }
                        else
                        {
                            bundleCounts[projectileHitKey] = hitMax;
                        }
                    }
                }
            }

            // Sums every key's count to size the request array; with no waves and no survivors
            // this stays 0 and the array is empty.
            var totalCount = 0;
            foreach (var bundleCount in bundleCounts)
            {
                totalCount += bundleCount.Value;
            }

            var asyncResults = new IProgressResult<float, GameObject>[totalCount];
            // Reset so the same variable serves as the write index while each key is expanded into
            // that many requests.
            totalCount = 0;
            foreach (var bundleCount in bundleCounts)
            {
                for (int i = 0; i < bundleCount.Value; i++)
                {
                    // Every request is issued before any is returned, so all of them are
                    // outstanding together instead of one being reused over and over. A key with
                    // count 37 produces 37 separate requests for the same path.
                    asyncResults[totalCount] =
                        Singletons.AsyncPool.TryGetAsync(AssetPath.FromPath(bundleCount.Key));
                    totalCount++;
                }
            }

            // The coroutine pauses here until DoWaitForAll has waited on every request with the
            // shared promise. The returns below therefore run only after all requests have been
            // waited on.
            yield return LoadingProgressHelper.DoWaitForAll(promise, asyncResults);

            // Each instance taken above is handed back to the pool, so the warm-up leaves nothing
            // checked out.
            foreach (var asyncResult in asyncResults)
            {
                Singletons.AsyncPool.Return(asyncResult);
            }
        }
        
        /// <summary>
        /// Same counting as the CoreContext overload for enemy waves. Night-ready survivors are
        /// read from VillageConfig instead, and each weapon's projectile is chosen from its balance
        /// values by upgrade level and quality.
        /// </summary>
        private IEnumerator DoPrepareNightPools(IProgressPromise<float> promise, VillageConfig villageConfig, MetaContext metaContext,
            NightInfo nightInfo)
        {
            // The enemy part down to the survivor loop repeats the CoreContext overload step for
            // step, so a change to one usually needs the same change in the other.
            var bundleCounts = new Dictionary<string, int>();
            var waves = metaContext.GetEntitiesWithWaveOfNight(new NightId(nightInfo.id));
            foreach (var wave in waves)
            {
                var spawns = metaContext.GetEntitiesWithUnitGroupSpawnBalanceValues(wave.waveBalanceValues.id);
                foreach (var spawn in spawns)
                {
                    var unitGroup =
                        metaContext.GetEntityWithUnitGroupBalanceValues(spawn.unitGroupSpawnBalanceValues.unitGroupId);
                    var units = unitGroup.unitGroupBalanceValues.unitIds;
                    foreach (var unitId in units)
                    {
                        var unit = Singletons.BalanceValues.units.units[unitId];
                        var unitKey = $"PoolResources/Views/{unit.resource.assetPath}";
                        if (bundleCounts.ContainsKey(unitKey))
                        {
                            bundleCounts[unitKey] += 1;
                        }
                        else
                        {
                            bundleCounts[unitKey] = 1;
                        }

                        var weapon = Singletons.BalanceValues.weapons.weapons[new TemplateId(unit.weaponId.assetPath)];
                        
                        if (weapon.projectileLevelValues == null
                            || weapon.projectileLevelValues.Length <= 0
                            || weapon.projectileLevelValues[0].projectileTemplateId == TemplateId.Empty)
                            continue;
                        
                        if (!Singletons.BalanceValues.projectile.projectiles.ContainsKey(weapon.projectileLevelValues[0].projectileTemplateId))
                        {
                            Debug.LogErrorFormat("Projectie BalanceValues not found for TemplateId {0} referenced by {1}", weapon.projectileLevelValues[0].projectileTemplateId, unit.weaponId.assetPath);
                            continue;
                        }
                        
                        var projectile =
                            Singletons.BalanceValues.projectile.projectiles[weapon.projectileLevelValues[0].projectileTemplateId];
                        var max = (int) Math.Ceiling(weapon.range / weapon.projectileSpeed * 30 / weapon.cooldown *
                                                     1.2f + 1f);
                        var hitMax = max * (weapon.pierce == -1 ? 10 : weapon.pierce);
                        if (!string.IsNullOrEmpty(projectile.view.shotFiredResource.assetPath))
                        {
                            var shotFiredKey = $"PoolResources/Views/{projectile.view.shotFiredResource.assetPath}";
                            if (bundleCounts.ContainsKey(shotFiredKey))
                            {
                                bundleCounts[shotFiredKey] += max;
                            }
                            else
                            {
                                bundleCounts[shotFiredKey] = max;
                            }
                        }

                        if (!string.IsNullOrEmpty(projectile.view.projectileResource.assetPath))
                        {
                            var projectileResourceKey = $"PoolResources/Views/{projectile.view.projectileResource.assetPath}";
                            if (bundleCounts.ContainsKey(projectileResourceKey))
                            {
                                bundleCounts[projectileResourceKey] += max;
                            }
                            else
                            {
                                bundleCounts[projectileResourceKey] = max;
                            }
                        }

                        if (!string.IsNullOrEmpty(projectile.view.delayedProjectileHitResource.assetPath))
                        {
                            var delayedProjectileHitKey =
                                $"PoolResources/Views/{projectile.view.delayedProjectileHitResource.assetPath}";
                            if (bundleCounts.ContainsKey(delayedProjectileHitKey))
                            {
                                bundleCounts[delayedProjectileHitKey] += hitMax;
                            }
                            else
                            {
                                bundleCounts[delayedProjectileHitKey] = hitMax;
                            }
                        }

                        if (!string.IsNullOrEmpty(projectile.view.projectileHitResource.assetPath))
                        {
                            var projectileHitKey =
                                $"PoolResources/Views/{projectile.view.projectileHitResource.assetPath}";
                            if (bundleCounts.ContainsKey(projectileHitKey))
                            {
                                bundleCounts[projectileHitKey] += hitMax;
                            }
                            else
                            {
                                bundleCounts[projectileHitKey] = hitMax;
                            }
                        }
                    }
                }
            }

            // Iterates the saved survivor dictionary; entries not flagged isAvailableForNight are
            // skipped.
            foreach (var survivor in villageConfig.survivor.survivors)
            {
                if (survivor.Value.isAvailableForNight)
                {
                    TemplateId weaponTemplateId;
                    var upgradeLevel = 0;
                    // An equipped weapon supplies both its template and its upgrade level. Without
                    // one, the survivor's default weapon template from its balance values is used
                    // and upgradeLevel stays 0.
                    if (survivor.Value.equippedWeaponId != WeaponId.Empty)
                    {
                        weaponTemplateId = villageConfig.weapon.weapons[survivor.Value.equippedWeaponId].templateId;
                        upgradeLevel = villageConfig.weapon.weapons[survivor.Value.equippedWeaponId].upgradeLevel;
                    }
                    else
                    {
                        // The survivor balance entity is looked up by the survivor's template id,
                        // and its default weapon id is wrapped into a TemplateId.
                        var entity = metaContext.GetEntityWithSurvivorBalanceValues(survivor.Value.templateId);
                        weaponTemplateId = new TemplateId(entity.survivorBalanceValues.value.meta.defaultWeaponTemplateId);
                    }

                    // Weapon numbers come from the weapon balance entity in metaContext, not from
                    // Singletons.BalanceValues.
                    var weaponBalanceObject = metaContext.GetEntityWithWeaponBalanceValues(weaponTemplateId)
                        .weaponBalanceValues.values;
                    // Stays Empty if no level entry qualifies below; the survivor is then skipped.
                    var projectileTemplateId = TemplateId.Empty;
                    // Scans every entry and keeps the last one in array order whose level is
                    // reached. For example, with upgradeLevel 1, quality 2 and entry levels [0, 2,
                    // 4], the effective level is 1 + 2 - 1 = 2. Entries 0 and 1 qualify, so entry
                    // 1's projectile is used.
                    for (var i = 0; i < weaponBalanceObject.projectileLevelValues.Length; i++)
                    {
                        if (upgradeLevel + weaponBalanceObject.quality - 1 >= weaponBalanceObject.projectileLevelValues[i].level)
                        {
                            projectileTemplateId = weaponBalanceObject.projectileLevelValues[i].projectileTemplateId;
                        }
                    }

                    // A weapon whose reached entry has no projectile, or that reaches no entry at
                    // all, adds nothing to the pools.
                    if (projectileTemplateId == TemplateId.Empty)
                        continue;
                    if (!Singletons.BalanceValues.projectile.projectiles.ContainsKey(projectileTemplateId))
                    {
                        Debug.LogErrorFormat("Projectie BalanceValues not found for TemplateId {0} referenced by {1}", projectileTemplateId, weaponTemplateId);
                        continue;
                    }
                        
                    var projectile = Singletons.BalanceValues.projectile.projectiles[projectileTemplateId];
                    // Same shot estimate as for enemy weapons, with range, projectileSpeed,
                    // cooldown and pierce taken from the weapon balance values.
                    var max = (int) Math.Ceiling(weaponBalanceObject.range / weaponBalanceObject.projectileSpeed * 30 /
                                                 weaponBalanceObject.cooldown *
                                                 1.2f + 1f);
                    var hitMax = max * (weaponBalanceObject.pierce == -1 ? 10 : weaponBalanceObject.pierce);
                    if (!string.IsNullOrEmpty(projectile.view.shotFiredResource.assetPath))
                    {
                        var shotFiredKey = $"PoolResources/Views/{projectile.view.shotFiredResource.assetPath}";
                        if (bundleCounts.ContainsKey(shotFiredKey))
                        {
                            bundleCounts[shotFiredKey] += max;
                        }
                        else
                        {
                            bundleCounts[shotFiredKey] = max;
                        }
                    }

                    if (!string.IsNullOrEmpty(projectile.view.projectileResource.assetPath))
                    {
                        var projectileResourceKey = $"PoolResources/Views/{projectile.view.projectileResource.assetPath}";
                        if (bundleCounts.ContainsKey(projectileResourceKey))
                        {
                            bundleCounts[projectileResourceKey] += max;
                        }
                        else
                        {
                            bundleCounts[projectileResourceKey] = max;
                        }
                    }

                    if (!string.IsNullOrEmpty(projectile.view.delayedProjectileHitResource.assetPath))
                    {
                        var delayedProjectileHitKey =
                            $"PoolResources/Views/{projectile.view.delayedProjectileHitResource.assetPath}";
                        if (bundleCounts.ContainsKey(delayedProjectileHitKey))
                        {
                            bundleCounts[delayedProjectileHitKey] += hitMax;
                        }
                        else
                        {
                            bundleCounts[delayedProjectileHitKey] = hitMax;
                        }
                    }

                    if (!string.IsNullOrEmpty(projectile.view.projectileHitResource.assetPath))
                    {
                        var projectileHitKey =
                            $"PoolResources/Views/{projectile.view.projectileHitResource.assetPath}";
                        if (bundleCounts.ContainsKey(projectileHitKey))
                        {
                            bundleCounts[projectileHitKey] += hitMax;
                        }
                        else
                        {
                            bundleCounts[projectileHitKey] = hitMax;
                        }
                    }
                }
            }

            // From here the counts are expanded, requested, waited on and returned exactly as in
            // the CoreContext overload.
            var totalCount = 0;
            foreach (var bundleCount in bundleCounts)
            {
                totalCount += bundleCount.Value;
            }

            var asyncResults = new IProgressResult<float, GameObject>[totalCount];
            totalCount = 0;
            foreach (var bundleCount in bundleCounts)
            {
                for (int i = 0; i < bundleCount.Value; i++)
                {
                    asyncResults[totalCount] =
                        Singletons.AsyncPool.TryGetAsync(AssetPath.FromPath(bundleCount.Key));
                    totalCount++;
                }
            }

            // Requests stay checked out until this wait completes; only then does the loop below
            // give them back.
            yield return LoadingProgressHelper.DoWaitForAll(promise, asyncResults);

            foreach (var asyncResult in asyncResults)
            {
                Singletons.AsyncPool.Return(asyncResult);
            }
        }

        /// <summary>
        /// Loads the night bundle for each distinct unit in this night's waves, skipping units that
        /// have no entry in nightBundleMapping.
        /// </summary>
        public IProgressResult<float> LoadSpecificNightBundles(MetaContext metaContext, NightInfo nightInfo)
        {
            // The first Distinct removes unit groups reached through several spawns, and the
            // second removes repeated unit ids. Distinct applies to units rather than bundle ids,
            // so two units mapped to the same bundle each start a load.
            var bundleLoads = metaContext.GetEntitiesWithWaveOfNight(new NightId(nightInfo.id)) // Wave from {Night}
                .SelectMany(waveEntity => metaContext
                    .GetEntitiesWithUnitGroupSpawnBalanceValues(waveEntity.waveBalanceValues
                        .id) // Unit group spawn from {Wave}
                    .Select(unitGroupSpawnEntity => metaContext.GetEntityWithUnitGroupBalanceValues(
                        unitGroupSpawnEntity.unitGroupSpawnBalanceValues
                            .unitGroupId))) // Unit group from {Unit group spawn}
                .Distinct()
                .SelectMany(unitGroupEntity =>
                    unitGroupEntity.unitGroupBalanceValues.unitIds) // Units from {Unit group}
                .Distinct()
                .Where(unit =>
                    bundleConfig.nightBundleMapping.ContainsKey(unit.value)) // Filter units that have mapped bundles
                .Select(unit => bundleConfig.nightBundleMapping[unit.value]) // Gather mapped bundle ids
                .Select(bundle => resources.LoadBundle(bundle)) // Load bundles
                .ToArray();

            // Stored so that UnloadNightBundles disposes these results together with the fixed
            // night list.
            specificNightBundles = bundleLoads;
            return LoadingProgressHelper.WaitForAll(bundleLoads);
        }

        /// <summary>
        /// Looks up the bundle by id and disposes it if it is found; an id that is not loaded does
        /// nothing.
        /// </summary>
        public void Unload(string bundleId)
        {
            var loadedBundle = resources.GetBundle(bundleId);
            loadedBundle?.Dispose();
        }

        /// <summary>
        /// Disposes the tracked day loads, then every bundle named in unloadDayBundles. That second
        /// list also covers bundles loaded by other means, such as through Load.
        /// </summary>
        public void UnloadDayBundles()
        {
            // Unload DAY/MORNING loads
            if (dayBundles != null)
            {
                foreach (var load in dayBundles)
                {
                    // A load that has not finished has no Result yet, so it is skipped rather than
                    // disposed.
                    load.Result?.Dispose();
                }

                // Clearing the field makes a second UnloadDayBundles call skip this block instead
                // of disposing the same results again.
                dayBundles = null;
            }

            if (specificDayBundles != null)
            {
                foreach (var load in specificDayBundles)
                {
                    load.Result?.Dispose();
                }

                specificDayBundles = null;
            }

            // These bundles are looked up by id rather than taken from stored loads; one that is
            // not currently loaded is skipped.
            foreach (var bundle in bundleConfig.unloadDayBundles)
            {
                var loadedBundle = resources.GetBundle(bundle);
                loadedBundle?.Dispose();
            }
        }

        /// <summary>
        /// Night counterpart of UnloadDayBundles: disposes the tracked fixed and specific night
        /// loads, clears both fields, then disposes the bundles named in unloadNightBundles.
        /// </summary>
        public void UnloadNightBundles()
        {
            // Unload NIGHT loads
            if (nightBundles != null)
            {
                foreach (var load in nightBundles)
                {
                    load.Result?.Dispose();
                }

                nightBundles = null;
            }

            // Covers the unit bundles started by LoadSpecificNightBundles; loads whose Result is
            // still null are left alone.
            if (specificNightBundles != null)
            {
                foreach (var load in specificNightBundles)
                {
                    load.Result?.Dispose();
                }

                specificNightBundles = null;
            }

            // Runs even when both tracked arrays were null, so the configured night unload list is
            // still processed after a fresh start.
            foreach (var bundle in bundleConfig.unloadNightBundles)
            {
                var loadedBundle = resources.GetBundle(bundle);
                loadedBundle?.Dispose();
            }
        }
    }
}
