/*
 * Field-less Core flag with a state listener, read as a bool.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateStateListener]
	public class EffectTriggerReadyComponent : IComponent
	{
	}
}
