/*
 * Stores one int delay on a Core entity, without index or listener attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class DefendAIIdlePositionSwitchMoveDelayComponent : IComponent
	{
		public int value;
	}
}
