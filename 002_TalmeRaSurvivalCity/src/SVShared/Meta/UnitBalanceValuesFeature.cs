/*
 * Entitas feature wrapping the unit loader, so initializing it creates one meta context entity per
 * unit template id.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class UnitBalanceValuesFeature : Feature
    {
        public UnitBalanceValuesFeature(MetaContext metaContext, IUnitsBalanceValuesProvider unitsBalanceValuesProvider)
        {
            Add(new LoadUnitBalanceValuesInitializeSystem(metaContext, unitsBalanceValuesProvider));
        }
    }
}
