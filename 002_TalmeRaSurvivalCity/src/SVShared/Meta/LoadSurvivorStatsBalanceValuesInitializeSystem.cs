/*
 * Flattens the survivor stats table, which maps each stat type to an array of effects, into meta
 * context entities during initialization. It makes one entity per array element, and each entity
 * carries its stat type along with that element's effect type, modifier type and value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSurvivorStatsBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        private ISurvivorStatsBalanceValuesProvider survivorStatsBalanceValuesProvider;

        public LoadSurvivorStatsBalanceValuesInitializeSystem(MetaContext metaContext, 
            ISurvivorStatsBalanceValuesProvider survivorStatsBalanceValuesProvider)
        {
            this.context = metaContext;
            this.survivorStatsBalanceValuesProvider = survivorStatsBalanceValuesProvider;
        }

        public void Initialize()
        {
            var boostValuesPairs = survivorStatsBalanceValuesProvider.SurvivorStatsBalanceValues.survivorStats;
            foreach (KeyValuePair<SurvivorStatType, SurvivorStatBalanceValues[]> boostValuesPair in boostValuesPairs)
            {
                var valuesArray = boostValuesPair.Value;
                // A stat type with several entries yields several entities that share the type.
                // Two types with three and one entries make four entities, and an empty array
                // makes none.
                foreach (var boostValues in valuesArray)
                {
                    context.CreateEntity().AddSurvivorStatsBalanceValues(boostValuesPair.Key, boostValues.survivorStatEffectType, boostValues.statModifierType, boostValues.value);
                }
            }
        }
    }
}
