/*
 * Entitas command component naming a consumable class and an int amount, tagged for listener
 * generation.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;
	using Entitas.CodeGeneration.Attributes.SurvivalCity;

	[global::Command]
	[GenerateGroupEventListener]
	public class BuyConsumableCommandComponent : IComponent
	{
		public ConsumableClass consumableClass;
		/// <summary>
		/// No range check here, so zero or negative amounts pass through unchanged.
		/// </summary>
		public int amount;
	}
}
