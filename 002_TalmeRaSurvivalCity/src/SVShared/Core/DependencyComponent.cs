/*
 * Links a Core entity to a parent id; the index returns all entities sharing that parent.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class DependencyComponent : IComponent
	{
		[EntityIndex]
		public CoreEntityId parentEntityId;
	}
}
