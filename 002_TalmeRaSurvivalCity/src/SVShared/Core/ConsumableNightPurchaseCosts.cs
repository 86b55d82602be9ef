/*
 * Core component holding one Costs value, with a state listener; named without the Component
 * suffix.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	[Core] [GenerateStateListener]
	public class ConsumableNightPurchaseCosts : IComponent
	{
		public Costs value;
		
	}
}
