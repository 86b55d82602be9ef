/*
 * Computes how much damage a damage-carrying entity deals to a target. It starts from the base
 * damage value and multiplies it through a fixed chain of optional factors: the attacker's bonus,
 * its critical hit, per-unit-type modifiers matched against the target's flags, the target's
 * weakness for the damage type, and the target's weakness-effect modifier for that type. Each step
 * reads components, returns the new value and passes it to the next step. A missing component
 * leaves the value unchanged. Because every step multiplies, the result is the base damage times
 * every factor that applies.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class CalculateDamageService : ICalculateDamageService
	{
		public CalculateDamageService()
		{
		}
		
		/// <summary>
		/// Returns 0 when the attacker has no damage component. Example: base 10, bonus 1.5, crit
		/// 2, a Zombie modifier of 0.5 against a zombie target and a fire weakness of 1.2 on the
		/// target give 10 → 15 → 30 → 15 → 18.
		/// </summary>
		public float CalculateDamage(CoreEntity damageEntity, CoreEntity targetEntity)
		{
			if (!damageEntity.hasDamage)
			{
				return 0;
			}
			
			// The damage value carries the base amount, the damage type and the modificator list;
			// the later steps read the type and the list from it again.
			float damage = damageEntity.damage.value.damage;
			damage = ApplyDamageBonus(damageEntity, damage);
			damage = ApplyCrit(damageEntity, damage);
			damage = ApplUnitModificators(damageEntity, targetEntity, damage);
			damage = ApplyDamageTypeModificators(damageEntity, targetEntity, damage);
			damage = ApplyWeaknessEffectTypeModificators(damageEntity, targetEntity, damage);
			
			return damage;
		}

		/// <summary>
		/// The bonus multiplies rather than adds, so a bonus of 1.25 on 8 damage gives 10.
		/// </summary>
		private float ApplyDamageBonus(CoreEntity damageEntity, float damage)
		{
			if (damageEntity.hasDamageBonus)
			{
				return damageEntity.damageBonus.value * damage;
			}

			return damage;
		}

		/// <summary>
		/// Only the weakness component that matches the attack's damage type is consulted. A type
		/// with no case here leaves the damage unchanged.
		/// </summary>
		private float ApplyDamageTypeModificators(CoreEntity damageEntity, CoreEntity targetEntity, float damage)
		{
			switch (damageEntity.damage.value.damageType)
			{
				case DamageType.Default:
					if (targetEntity.hasDamageWeaknessNormal)
					{
						damage *= targetEntity.damageWeaknessNormal.multiplier;
					}

					break;

				case DamageType.Fire:
					if (targetEntity.hasDamageWeaknessFire)
					{
						damage *= targetEntity.damageWeaknessFire.multiplier;
					}

					break;

				case DamageType.Electro:
					if (targetEntity.hasDamageWeaknessElectro)
					{
						damage *= targetEntity.damageWeaknessElectro.multiplier;
					}

					break;

				case DamageType.Explosive:
					if (targetEntity.hasDamageWeaknessExplosive)
					{
						damage *= targetEntity.damageWeaknessExplosive.multiplier;
					}

					break;

				case DamageType.Acid:
					if (targetEntity.hasDamageWeaknessAcid)
					{
						damage *= targetEntity.damageWeaknessAcid.multiplier;
					}

					break;
				
				case DamageType.Hail:
					if (targetEntity.hasDamageWeaknessHail)
					{
						damage *= targetEntity.damageWeaknessHail.multiplier;
					}

					break;
			}

			return damage;
		}
		
		/// <summary>
		/// Uses the same type dispatch as ApplyDamageTypeModificators but reads the separate
		/// weakness-effect components, so both factors stack: a fire weakness of 1.5 and a fire
		/// effect of 2 give ×3.
		/// </summary>
		private float ApplyWeaknessEffectTypeModificators(CoreEntity damageEntity, CoreEntity targetEntity, float damage)
		{
			switch (damageEntity.damage.value.damageType)
			{
				case DamageType.Default:
					if (targetEntity.hasDamageWeaknessEffectNormalModifier)
					{
						damage *= targetEntity.damageWeaknessEffectNormalModifier.value;
					}

					break;

				case DamageType.Fire:
					if (targetEntity.hasDamageWeaknessEffectFireModifier)
					{
						damage *= targetEntity.damageWeaknessEffectFireModifier.value;
					}

					break;

				case DamageType.Electro:
					if (targetEntity.hasDamageWeaknessEffectElectroModifier)
					{
						damage *= targetEntity.damageWeaknessEffectElectroModifier.value;
					}

					break;

				case DamageType.Explosive:
					if (targetEntity.hasDamageWeaknessEffectExplosiveModifier)
					{
						damage *= targetEntity.damageWeaknessEffectExplosiveModifier.value;
					}

					break;

				case DamageType.Acid:
					if (targetEntity.hasDamageWeaknessEffectAcidModifier)
					{
						damage *= targetEntity.damageWeaknessEffectAcidModifier.value;
					}

					break;
				
				case DamageType.Hail:
					if (targetEntity.hasDamageWeaknessEffectHailModifier)
					{
						damage *= targetEntity.damageWeaknessEffectHailModifier.value;
					}

					break;
			}

			return damage;
		}

		/// <summary>
		/// The crit multiplier comes from the attacker's criticalHit component, not the target's.
		/// </summary>
		private float ApplyCrit(CoreEntity damageEntity, float damage)
		{
			if (damageEntity.hasCriticalHit)
			{
				damage *= damageEntity.criticalHit.multiplier;
			}

			return damage;
		}
		
		/// <summary>
		/// Every list entry whose unit type matches a flag on the target multiplies in, so
		/// duplicates compound: two Zombie entries of 2 against a zombie give ×4. A null list or
		/// entries with unmatched types leave the damage unchanged.
		/// </summary>
		private float ApplUnitModificators(CoreEntity damageEntity, CoreEntity targetEntity, float damage)
		{
			if (damageEntity.damage.value.damageModificators != null)
			{
				foreach (UnitDamageModificators modificator in damageEntity.damage.value.damageModificators)
				{
					switch (modificator.unitType)
					{
						case UnitType.Zombie:
							if (targetEntity.isZombie)
							{
								damage *= modificator.dmgMultiplier;
							}

							break;

						case UnitType.Exploder:
							if (targetEntity.isExploder)
							{
								damage *= modificator.dmgMultiplier;
							}

							break;

						case UnitType.Fanatic:
							if (targetEntity.isFanatic)
							{
								damage *= modificator.dmgMultiplier;
							}

							break;

						case UnitType.Spitter:
							if (targetEntity.isSpitter)
							{
								damage *= modificator.dmgMultiplier;
							}

							break;

						case UnitType.Brute:
							if (targetEntity.isBrute)
							{
								damage *= modificator.dmgMultiplier;
							}

							break;

						case UnitType.Charger:
							if (targetEntity.isCharger)
							{
								damage *= modificator.dmgMultiplier;
							}

							break;

						case UnitType.Camo:
							if (targetEntity.isCamo)
							{
								damage *= modificator.dmgMultiplier;
							}

							break;

						case UnitType.Dog:
							if (targetEntity.isDog)
							{
								damage *= modificator.dmgMultiplier;
							}

							break;

						case UnitType.Bandit:
							if (targetEntity.isBandit)
							{
								damage *= modificator.dmgMultiplier;
							}

							break;

						case UnitType.Crow:
							if (targetEntity.isCrow)
							{
								damage *= modificator.dmgMultiplier;
							}

							break;
					}
				}
			}

			return damage;
		}
	}
}
