/*
 * Unique Statistics component holding one int count; only one entity in the context may carry it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	[Unique]
	[GenerateStateListener]
	public class KilledUnitCountComponent : IComponent
	{
		public int value;
	}
}
