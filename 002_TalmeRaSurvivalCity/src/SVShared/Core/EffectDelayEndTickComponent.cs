/*
 * Stores one long tick value on a Core entity, without listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class EffectDelayEndTickComponent : IComponent
	{
		public long value;
	}
}
