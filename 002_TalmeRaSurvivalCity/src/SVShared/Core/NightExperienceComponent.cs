/*
 * Stores a float experience value in the Statistics context, one entity per target id through the
 * primary index.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Statistics]
	[GenerateStateListener]
	public class NightExperienceComponent : IComponent
	{
		public float value;
		[PrimaryEntityIndex]
		public CoreEntityId targetId;
	}
}
