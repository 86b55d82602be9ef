/*
 * Entitas feature wrapping the unit modificators loader, so initializing it creates one meta
 * context entity per modificator entry.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class UnitModificatorsBalanceValuesFeature : Feature
    {
        public UnitModificatorsBalanceValuesFeature(MetaContext metaContext,
            IUnitModificatorsBalanceValuesProvider unitModificatorsBalanceValuesProvider)
        {
            Add(new LoadUnitModificatorsBalanceValuesInitializeSystem(metaContext,
                unitModificatorsBalanceValuesProvider));
        }
    }
}
