/*
 * Unique Statistics component holding a single NightId value for the whole context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	[Unique]
	public class NightIdComponent : IComponent
	{
		public NightId value;
	}
}
