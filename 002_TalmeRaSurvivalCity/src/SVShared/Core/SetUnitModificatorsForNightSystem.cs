/*
 * When the night component is added or replaced, picks the unit modificator balance entry that
 * applies to the current day and creates a core entity holding its health, damage and attack speed
 * multipliers. That entity is tied to the night entity through a Dependency on its id.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class SetUnitModificatorsForNightSystem : ReactiveSystem<CoreEntity>
	{
		CoreContext coreContext;
		MetaContext metaContext;

		public SetUnitModificatorsForNightSystem (CoreContext coreContext, MetaContext metaContext) : base (coreContext)
		{
			this.coreContext = coreContext;
			this.metaContext = metaContext;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Night);
		}

		protected override bool Filter (CoreEntity entity)
		{
			return entity.hasNight;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			var unitModificatorBalanceValuesGroup = metaContext.GetGroup (MetaMatcher.UnitModificatorBalanceValues);
			var unitModificatorEntities = unitModificatorBalanceValuesGroup.GetEntities ();
			// The current day from the date component is the number compared against each entry's
			// night.
			var correctUnitModificatorBalanceValuesEntity = GetUnitModificatorEntityForNight (unitModificatorEntities, coreContext.date.day);
			// Each run creates a new modificator entity from the chosen entry's three multipliers.
			var unitModificatorEntity = coreContext.CreateEntity ();
			unitModificatorEntity.AddUnitHealthMultiplier (correctUnitModificatorBalanceValuesEntity.unitModificatorBalanceValues.healthMultiplier);
			unitModificatorEntity.AddUnitDamageMultiplier (correctUnitModificatorBalanceValuesEntity.unitModificatorBalanceValues.damageMultiplier);
			unitModificatorEntity.AddUnitAttackSpeedMultiplier (correctUnitModificatorBalanceValuesEntity.unitModificatorBalanceValues.attackSpeedMultiplier);
			unitModificatorEntity.AddDependency (coreContext.nightEntity.id.value);
		}

		/// <summary>
		/// Picks the entry with the highest night that is not after currentNight; because of &gt;=,
		/// a later index wins a tie. Example: entries for nights 1, 5 and 10 with day 7 give night
		/// 5. If no entry's night is at or before currentNight, the entry at index 0 is returned.
		/// </summary>
		private MetaEntity GetUnitModificatorEntityForNight (MetaEntity[] entities, int currentNight)
		{
			int bestModificatorNight = 0;
			int bestModificatorIndex = 0;
			for (int i = 0; i < entities.Length; i++)
			{
				if (entities [i].unitModificatorBalanceValues.night <= currentNight && entities [i].unitModificatorBalanceValues.night >= bestModificatorNight)
				{
					bestModificatorNight = entities [i].unitModificatorBalanceValues.night;
					bestModificatorIndex = i;
				}
			}
			return entities [bestModificatorIndex];
		}
	}
}
