/*
 * Indexes Core entities by an int level; several entities may share one value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class ConsumableSlotGrantedForLevelComponent : IComponent
	{
		[EntityIndex]
		public int value;
	}
}
