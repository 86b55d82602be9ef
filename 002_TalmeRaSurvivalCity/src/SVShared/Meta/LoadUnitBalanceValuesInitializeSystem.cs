/*
 * Loads unit balance values into the meta context during initialization, as one entity per unit
 * template id, so unit settings are found by querying the context instead of the provider.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadUnitBalanceValuesInitializeSystem : IInitializeSystem
    {
        readonly MetaContext metaContext;
        readonly IUnitsBalanceValuesProvider unitsBalanceValuesProvider;

        public LoadUnitBalanceValuesInitializeSystem(MetaContext metaContext, IUnitsBalanceValuesProvider unitsBalanceValuesProvider)
        {
            this.metaContext = metaContext;
            this.unitsBalanceValuesProvider = unitsBalanceValuesProvider;
        }
        public void Initialize()
        {
            var unitValues = unitsBalanceValuesProvider.UnitsBalanceValues.units;
            foreach (KeyValuePair<TemplateId, UnitBalanceValues> unitData in unitValues)
            {
                var unitEntity = metaContext.CreateEntity();
                // Key and full value are stored as given, and an empty units map creates no
                // entities.
                unitEntity.AddUnitBalanceValues(unitData.Key, unitData.Value);
            }
        }
    }
}
