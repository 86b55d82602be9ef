/*
 * Reads the raid modifier values from the provider and stores the five damage, range and health
 * multipliers as one unique meta-context component.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadRaidModificatorBalanceValuesInitializeSystem : IInitializeSystem
	{
		readonly MetaContext metaContext;
		readonly IRaidModificatorBalanceValuesProvider raidModificatorBalanceValuesProvider;

		public LoadRaidModificatorBalanceValuesInitializeSystem(MetaContext metaContext, IRaidModificatorBalanceValuesProvider raidModificatorBalanceValuesProvider)
		{
			this.metaContext = metaContext;
			this.raidModificatorBalanceValuesProvider = raidModificatorBalanceValuesProvider;
		}

		public void Initialize()
		{
			RaidModificatorBalanceValues data = this.raidModificatorBalanceValuesProvider.RaidModificatorBalanceValues;

			// The multipliers are passed in setter order: attacker damage, attacker range,
			// building health, defender damage, then effect damage; since they share a type, a
			// swap would still compile.
			this.metaContext.SetRaidModificatorBalanceValues(
				data.attackerWeaponDamageMultiplier,
				data.attackerWeaponRangeMultiplier,
				data.buildingHealthMultiplier,
				data.defenderWeaponDamageMultiplier,
				data.effectDamageMultiplier);
		}
	}
}
