/*
 * References a trigger entity by CoreEntityId; the primary index allows one entity per trigger id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	public class EffectTriggeredByComponent : IComponent
	{
		[PrimaryEntityIndex]
		[GenerateTargetListener]
		public CoreEntityId triggerEntityId;
	}
}
