/*
 * Wraps the one system that puts the map values on a new meta-context entity when this feature
 * initializes.
 */
using Entitas;
using Newtonsoft.Json;
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class MapBalanceValuesFeature : Feature
    {
        public MapBalanceValuesFeature (MetaContext metaContext, IMapBalanceValuesProvider MapBalanceValuesProvider)
        {
            Add ( 
                    new LoadMapBalanceValuesInitializeSystem(metaContext, MapBalanceValuesProvider)
                );
        }
    }
}
