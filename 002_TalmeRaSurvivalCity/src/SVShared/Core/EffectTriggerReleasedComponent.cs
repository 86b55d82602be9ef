/*
 * Field-less Core flag with a state listener; its presence carries the state.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateStateListener]
	public class EffectTriggerReleasedComponent : IComponent
	{

	}
}
