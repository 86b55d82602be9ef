/*
 * Core component holding a start and end GameTime, with a state listener generated.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateStateListener]
	public class GrowingStateComponent : IComponent
	{
		public GameTime startTime;
		public GameTime endTime;
	}
}
