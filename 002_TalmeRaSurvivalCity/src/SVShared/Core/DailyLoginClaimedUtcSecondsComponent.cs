/*
 * Unique Core component storing one long, so values beyond int range fit.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core] [Unique]
	public class DailyLoginClaimedUtcSecondsComponent : IComponent
	{
		public long value;
	}
}
