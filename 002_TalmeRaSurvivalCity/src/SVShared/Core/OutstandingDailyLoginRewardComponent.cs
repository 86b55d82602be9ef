/*
 * Unique Core flag with a state listener, carried by at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core] [GenerateStateListener] [Unique]
	public class OutstandingDailyLoginRewardComponent : IComponent
	{
		
	}
}
