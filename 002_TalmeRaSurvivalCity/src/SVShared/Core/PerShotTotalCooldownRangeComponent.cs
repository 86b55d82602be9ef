/*
 * Stores an int range as min and max fields on a Core entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class PerShotTotalCooldownRangeComponent : IComponent
	{
		public int min;
		public int max;
	}
}
