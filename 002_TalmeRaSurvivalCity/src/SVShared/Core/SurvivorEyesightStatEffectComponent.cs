/*
 * Stores one int stat value on a Core entity, with no listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class SurvivorEyesightStatEffectComponent : IComponent
	{
		public int value;
	}
}
