/*
 * Unique Core flag without listeners; at most one entity carries it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
    [Unique]
	public class RunAutoDefendAIComponent : IComponent
	{
		
	}
}
