/*
 * Stores one int total on a Core entity, with a state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core]
	[GenerateStateListener]
	public class TotalCooldownComponent : IComponent
	{
		public int value;
	}
}
