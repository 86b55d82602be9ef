/*
 * Links Core entities to an effect id; the index returns all entities sharing it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class StatModifierOfEffectComponent : IComponent
	{
		[Entitas.CodeGeneration.Attributes.EntityIndex]
		public CoreEntityId effectEntityId;
	}
}
