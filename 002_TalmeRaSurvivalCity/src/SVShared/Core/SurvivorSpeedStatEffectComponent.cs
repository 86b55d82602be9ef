/*
 * Stores one int stat value on a Core entity, not indexed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class SurvivorSpeedStatEffectComponent : IComponent
	{
		public int value;
	}
}
