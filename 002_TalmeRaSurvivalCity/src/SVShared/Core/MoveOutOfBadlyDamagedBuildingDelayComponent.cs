/*
 * Stores one int delay on a Core entity, with no listener or index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class MoveOutOfBadlyDamagedBuildingDelayComponent : IComponent
	{
		public int value;
	}
}
