/*
 * Holds one instigator CoreEntityId on a Core entity; the field is not indexed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class EffectInstigatedByComponent : IComponent
	{
		public CoreEntityId instigatorEntityId;
	}
}
