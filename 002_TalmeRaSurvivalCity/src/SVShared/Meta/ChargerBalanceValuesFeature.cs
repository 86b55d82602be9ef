/*
 * Wraps the single initialize system that stores charger tuning values on the meta context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class ChargerBalanceValuesFeature : Feature
    {
        public ChargerBalanceValuesFeature(MetaContext metaContext, IChargerBalanceValuesProvider chargerBalanceValuesProvider)
        {
            Add(new LoadChargerBalanceValuesInitializeSystem(metaContext, chargerBalanceValuesProvider));
        }
    }
}
