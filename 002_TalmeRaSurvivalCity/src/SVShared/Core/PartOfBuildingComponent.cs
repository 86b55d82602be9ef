/*
 * Links Core entities to a BuildingId; the index returns all entities sharing that id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateStateListener]
	public class PartOfBuildingComponent : IComponent
	{
		[EntityIndex]
		public BuildingId buildingId;
	}
}
