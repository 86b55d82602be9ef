/*
 * Field-less Core flag with a state listener; presence alone carries the meaning.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateStateListener]
	public class TriggerableInfiniteAmountComponent: IComponent
	{
		
	}
}
