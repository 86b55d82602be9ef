/*
 * Stores one int total delay on a Core entity, with no listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class TotalDefendAIIdlePositionSwitchMoveDelayComponent : IComponent
	{
		public int value;
	}
}
