/*
 * Unique Core component storing one int on a single context entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[Unique]
	public class ConsumableSlotsIndexComponent : IComponent
	{
		public int value;
	}
}
