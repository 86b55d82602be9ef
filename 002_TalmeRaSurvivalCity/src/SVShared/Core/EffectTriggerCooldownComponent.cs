/*
 * Stores one long value on a Core entity, with no attributes beyond its context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class EffectTriggerCooldownComponent : IComponent
	{
		public long value;
	}
}
