/*
 * Stores one float modifier on a Core entity, with no index or listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class DefendAIIdlePositionSwitchMoveDelayModifierComponent : IComponent
	{
		public float value;
	}
}
