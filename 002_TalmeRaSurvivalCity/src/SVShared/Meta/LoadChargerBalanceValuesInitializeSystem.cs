/*
 * Copies the four charger tuning values into one context-wide charger component on the meta
 * context when the feature initializes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadChargerBalanceValuesInitializeSystem : IInitializeSystem
    {
        readonly MetaContext metaContext;
        readonly IChargerBalanceValuesProvider chargerBalanceValuesProvider;

        public LoadChargerBalanceValuesInitializeSystem(MetaContext metaContext, IChargerBalanceValuesProvider chargerBalanceValuesProvider)
        {
            this.metaContext = metaContext;
            this.chargerBalanceValuesProvider = chargerBalanceValuesProvider;
        }

        public void Initialize()
        {
            // Values are passed by position, so the order matters: the two multipliers come first,
            // then the two tick durations.
            metaContext.SetChargerBalanceValues(
                chargerBalanceValuesProvider.ChargerBalanceValues.chargePhaseWalkSpeedMultiplier,
                chargerBalanceValuesProvider.ChargerBalanceValues.chargeAttackDamageMultiplier,
                chargerBalanceValuesProvider.ChargerBalanceValues.chargeToFullSpeedDurationTicks, 
                chargerBalanceValuesProvider.ChargerBalanceValues.chargeDurationTicks);
        }
    }
}
