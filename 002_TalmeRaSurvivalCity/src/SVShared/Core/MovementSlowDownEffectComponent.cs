/*
 * Stores one float slow-down value on a Core entity, without listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class MovementSlowDownEffectComponent : IComponent
	{
		public float value;
	}
}
