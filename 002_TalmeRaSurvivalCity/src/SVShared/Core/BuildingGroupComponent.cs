/*
 * Tags Core entities with a BuildingGroup; the index returns every entity sharing a group.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateStateListener]
	public class BuildingGroupComponent : IComponent
	{
		[EntityIndex]
		public BuildingGroup value;
	}
}
