/*
 * Unique Statistics component storing a single int, at most one per context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Unique]
	[Statistics]
	public class MaxEnemiesInNightComponent : IComponent
	{
		public int value;
	}
}
