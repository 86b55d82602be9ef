/*
 * Stores one int total delay on a Core entity, not indexed or listened to.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class TotalMoveOutOfBadlyDamagedBuildingDelayComponent : IComponent
	{
		public int value;
	}
}
