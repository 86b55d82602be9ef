/*
 * Entitas feature wrapping the survivor loader. It has to initialize before the start menu
 * feature, which looks these entities up.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SurvivorBalanceValuesFeature : Feature
    {
        public SurvivorBalanceValuesFeature(MetaContext metaContext, ISurvivorsBalanceValuesProvider survivorsBalanceValuesProvider)
        {
            Add(new LoadSurvivorBalanceValuesInitializeSystem(metaContext, survivorsBalanceValuesProvider));
        }
    }
}
