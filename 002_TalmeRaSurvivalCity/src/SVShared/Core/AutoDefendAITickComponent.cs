/*
 * Unique Core component: one entity in the context carries this single int value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[Unique]
	public class AutoDefendAITickComponent : IComponent
	{
		public int value;
	}
}
