/*
 * Wraps the one system that adds mercenary values to survivor entities, so survivor values must
 * already be loaded.
 */
using Entitas;
using Newtonsoft.Json;
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class MercenaryBalanceValuesFeature : Feature
    {
        public MercenaryBalanceValuesFeature (MetaContext metaContext, IMercenariesBalanceValuesProvider mercenariesBalanceValuesProvider)
        {
            Add ( 
                    new LoadMercenaryBalanceValuesInitializeSystem(metaContext, mercenariesBalanceValuesProvider)
                );
        }
    }
}
