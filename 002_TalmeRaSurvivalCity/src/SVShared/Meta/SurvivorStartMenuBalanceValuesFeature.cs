/*
 * Entitas feature wrapping the start menu loader. It must initialize after survivor balance
 * entities exist, or the menu items find no match.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorStartMenuBalanceValuesFeature : Feature
    {
        public SurvivorStartMenuBalanceValuesFeature(MetaContext metaContext, 
            ISurvivorStartMenuBalanceValuesProvider survivorStartMenuBalanceValuesProvider)
        {
            Add(new LoadSurvivorStartMenuBalanceValuesInitializeSystem(metaContext, 
                survivorStartMenuBalanceValuesProvider));
        }
    }
}
