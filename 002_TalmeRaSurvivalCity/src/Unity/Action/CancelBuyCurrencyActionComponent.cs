namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to cancel buying currency.
	/// </summary>
	[ActionAttribute]
	public class CancelBuyCurrencyActionComponent : Entitas.IComponent
	{
	}
}
