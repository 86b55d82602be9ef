/*
 * Entitas command component pairing a currency cost with an income value.
 */
namespace TalmeRa.SurvivalCity.SVShared.Command
{
	using Entitas;

	[global::Command]
	public class BuyResourcesCommandComponent : IComponent
	{
		public CurrencyConfig currencyCost;
		public Income income;
	}
}
