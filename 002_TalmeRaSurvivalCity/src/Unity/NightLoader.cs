/*
 * Returns wave balancing data for a template id and stores it on a meta-context entity. If no
 * entity for that id exists yet, the data is loaded from an asset-bundle text asset and stored on
 * a new entity. Otherwise the stored data is returned.
 */
using SystemNumerics = System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class NightLoader : INightLoader
    {
        private IBalanceValueDataService balanceValueDataService;
        public NightLoader(IBalanceValueDataService balanceValueDataService)
        {
            this.balanceValueDataService = balanceValueDataService;
        }

        public WaveData GetWaveFromContextOrWaveTextAsset(MetaContext metaContext, TemplateId templateId)
        {
            MetaEntity entity = metaContext.GetEntityWithWaveDataBalanceValues(templateId);
            if (entity == null)
            {
                // If loading fails, the default value is still stored, so later calls that find
                // this entity return it and do not try again.
                WaveData waveData = balanceValueDataService.GetBalanceValueDataFromTextAsset<WaveData>(templateId, TalmeRa.SurvivalCity.AssetPath.Location.AssetBundle);
                entity = metaContext.CreateEntity();
                entity.AddWaveDataBalanceValues(templateId, waveData);
            }

            return entity.waveDataBalanceValues.waveData;
        }
    }
}
