/*
 * Pairs a DamageTargetType with an array of DamageTypeModificator entries on a Core entity.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class WeaknessEffectComponent : IComponent
	{
		public DamageTargetType weaknessTargetType;
		public DamageTypeModificator[] damageTypeModificators;
	}
}
