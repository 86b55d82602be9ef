/*
 * Wraps the one system that stores grid offsets and sizes as a unique meta-context component
 * during initialization.
 */
using Entitas;
using Newtonsoft.Json;
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class GridBalanceValuesFeature : Feature
    {
        public GridBalanceValuesFeature (MetaContext metaContext, IGridBalanceValuesProvider gridBalanceValuesProvider)
        {
            Add ( 
                    new LoadGridBalanceValuesInitializeSystem(metaContext, gridBalanceValuesProvider)
                );
        }
    }
}
