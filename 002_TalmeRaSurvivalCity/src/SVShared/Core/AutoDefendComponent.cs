/*
 * Unique Core flag with a state listener; at most one entity holds it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
    [Unique]
    [GenerateStateListener]
	public class AutoDefendComponent : IComponent
	{
		
	}
}
