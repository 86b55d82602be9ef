/*
 * Stores one int stat value on a Core entity, without listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class SurvivorMoraleStatEffectComponent : IComponent
	{
		public int value;
	}
}
