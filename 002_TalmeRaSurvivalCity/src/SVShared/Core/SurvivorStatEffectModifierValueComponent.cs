/*
 * Stores one int modifier value on a Core entity, with no listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class SurvivorStatEffectModifierValueComponent : IComponent
	{
		public int value;
	}
}
