/*
 * Unique Core component storing one int count on a single entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core] [Unique]
	public class DailyLoginNumberOfTimesRewardedComponent : IComponent
	{
		public int value;
	}
}
