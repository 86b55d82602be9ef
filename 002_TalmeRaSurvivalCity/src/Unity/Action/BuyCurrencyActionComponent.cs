using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to buy the given currency.
	/// </summary>
	[ActionAttribute]
	public class BuyCurrencyActionComponent : Entitas.IComponent
	{
		public SVShared.CurrencyConfig value;
	}
}
