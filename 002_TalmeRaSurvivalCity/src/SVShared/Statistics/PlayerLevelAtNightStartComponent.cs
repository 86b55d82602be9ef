/*
 * Unique Statistics component holding one int player level value for the context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
	[Statistics]
	[Unique]
	public class PlayerLevelAtNightStartComponent : IComponent
	{
		public int value;
	}
}
