/*
 * Holds a List of CoreEntityId on a Core entity, so one component can reference many entities.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class EntitiesAffectedByEffectComponent : IComponent
	{
		public List<CoreEntityId> values;
	}
}
