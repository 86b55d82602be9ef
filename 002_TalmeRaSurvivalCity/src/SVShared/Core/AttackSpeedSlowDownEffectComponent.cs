/*
 * Stores one float slow-down value on a Core entity, without index or listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class AttackSpeedSlowDownEffectComponent : IComponent
	{
		public float value;
	}
}
