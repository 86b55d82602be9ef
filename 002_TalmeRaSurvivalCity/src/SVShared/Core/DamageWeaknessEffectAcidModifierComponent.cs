/*
 * One float modifier value on a Core entity, with no listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class DamageWeaknessEffectAcidModifierComponent : IComponent
	{
		public float value;
	}
}
