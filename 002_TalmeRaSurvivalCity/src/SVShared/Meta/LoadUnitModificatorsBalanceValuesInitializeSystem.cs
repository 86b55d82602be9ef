/*
 * Creates one meta context entity per unit modificator entry during initialization. Each entity
 * holds the entry's night value together with its damage, health and attack speed multipliers, all
 * taken from the provider unchanged.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadUnitModificatorsBalanceValuesInitializeSystem : IInitializeSystem
    {
        private MetaContext metaContext;
        private IUnitModificatorsBalanceValuesProvider unitModificatorsBalanceValuesProvider;

        public LoadUnitModificatorsBalanceValuesInitializeSystem(MetaContext metaContext, IUnitModificatorsBalanceValuesProvider unitModificatorsBalanceValuesProvider)
        {
            this.metaContext = metaContext;
            this.unitModificatorsBalanceValuesProvider = unitModificatorsBalanceValuesProvider;
        }
        public void Initialize()
        {
            var unitModificatorsBalanceValues = unitModificatorsBalanceValuesProvider.UnitModificatorsBalanceValues;

            // Entries are neither merged nor checked, so two entries with the same night value
            // produce two separate entities, and an empty list creates none.
            foreach (var unitModificatorBalanceValue in unitModificatorsBalanceValues.modificators)
            {
                var entity = metaContext.CreateEntity();
                entity.AddUnitModificatorBalanceValues(unitModificatorBalanceValue.night,unitModificatorBalanceValue.damageMultiplier, unitModificatorBalanceValue.healthMultiplier, unitModificatorBalanceValue.attackSpeedMultiplier);
            }

        }
    }
}
