namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Confirms buying currency.
	/// </summary>
	[ActionAttribute]
	public class ConfirmBuyCurrencyActionComponent : Entitas.IComponent
	{
	}
}
