/*
 * Stores one int amount on a Core entity, with a state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateStateListener]
	public class TriggerableAmountComponent : IComponent
	{
		public int value;
	}
}
