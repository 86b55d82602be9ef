/*
 * Unique Core component holding one int, stored on a single context entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[Unique]
	public class BuildingIndexComponent : IComponent
	{
		public int value;
	}
}
