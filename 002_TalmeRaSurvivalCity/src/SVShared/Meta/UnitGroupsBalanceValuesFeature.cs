/*
 * Entitas feature wrapping the unit groups loader, so initializing it creates one meta context
 * entity per unit group.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class UnitGroupsBalanceValuesFeature : Feature
    {
        public UnitGroupsBalanceValuesFeature(MetaContext metaContext, 
            IUnitGroupsBalanceValuesProvider unitGroupsBalanceValuesProvider)
        {
            Add(new LoadUnitGroupsBalanceValuesInitializeSystem(metaContext, unitGroupsBalanceValuesProvider));
        }
    }
}
