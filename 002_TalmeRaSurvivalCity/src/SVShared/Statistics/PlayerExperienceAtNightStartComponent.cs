/*
 * Unique Statistics component holding one float player experience value for the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	[Unique]
	public class PlayerExperienceAtNightStartComponent : IComponent
	{
		public float value;
	}
}
