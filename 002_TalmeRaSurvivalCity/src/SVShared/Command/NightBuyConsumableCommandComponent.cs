/*
 * Entitas command component naming a consumable class in a field called type, with no amount.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class NightBuyConsumableCommandComponent : IComponent
	{
		public ConsumableClass type;
	}
}
