/*
 * Builds a night's spawn balance entities from its JSON text asset. It creates one
 * NightBalanceValues entity with no unit modificators, and one entity per wave holding spawn delay
 * and timing and tagged with its night. For every unit group in each wave's template it adds one
 * spawn entity, with the spawn area picked at random. If the night's asset is missing, an error is
 * logged and nothing is created.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class NightWaveBalanceValuesLoaderService : INightWaveBalanceValuesLoaderService
    {
        public NightWaveBalanceValuesLoaderService()
        {
        }

        public void LoadNightWaveBalanceValuesForSpecificNight(NightId nightId, IRandomNumberService randomNumberService, INightLoader nightLoader, MetaContext metaContext)
        {
            NightBalanceData nightBalanceData = GetNightBalanceDataFromTextAsset(nightId);

            if (nightBalanceData == null)
            {
                Debug.LogError("Night Balance Values for night " + nightId.value + " not found. Please make sure the Asset Bundle 'balancevalues' is loaded");
                return;
            }

            //night
            metaContext.CreateEntity().AddNightBalanceValues(nightId, new UnitModificators[0]);

            //waves of night
            for (int i = 0; i < nightBalanceData.waves.Count; i++)
            {
                // A wave is identified by its night plus its position in the night's wave list, so
                // the order of the JSON entries fixes the wave indices.
                var wave = new WaveId { nightId = nightId, waveIndex = i };
                MetaEntity entity = metaContext.CreateEntity();
                entity.AddWaveBalanceValues(wave, nightBalanceData.waves[i].spawnDelay, nightBalanceData.waves[i].spawnTiming);
                entity.AddWaveOfNight(nightId);

                // The wave template is resolved by its asset path through `nightLoader`, either
                // from the context or from the wave's text asset.
                WaveData waveData = nightLoader.GetWaveFromContextOrWaveTextAsset(metaContext, new TemplateId(nightBalanceData.waves[i].wave.assetPath));
                for (int j = 0; j < waveData.unitGroups.Count; j++)
                {
                    var unitGroup = new UnitGroupId { value = waveData.unitGroups[j].unitGroup.assetPath };
                    // One candidate spawn-area path is chosen here, using a random integer with
                    // bounds 0 and the number of candidates. The choice is stored in the entity,
                    // so that group keeps the same area for this wave.
                    string spawnArea = waveData.unitGroups[j].spawnArea.assetPaths[randomNumberService.GetRandomInteger(0, waveData.unitGroups[j].spawnArea.assetPaths.Length)];
                    metaContext.CreateEntity().AddUnitGroupSpawnBalanceValues(wave, unitGroup, new SpawnAreaId(spawnArea), waveData.unitGroups[j].waveSpawnDelay, waveData.unitGroups[j].spawnChance);
                }
            }
        }

        private NightBalanceData GetNightBalanceDataFromTextAsset(NightId nightId)
        {
            // The asset path is a fixed balancing folder plus the night id. A null asset makes the
            // caller log an error and create nothing.
            TextAsset textAsset = Singletons.AssetLoaderService.GetObjectOrNull<TextAsset>(new AssetPath("Assets/Scripts/Balancing/" + nightId.value, AssetPath.Location.AssetBundle));
            if (textAsset != null)
            {
                NightBalanceData nightData = Json.Deserialize<NightBalanceData>(textAsset.text);
                return nightData;
            }

            return null;
        }
    }
}
