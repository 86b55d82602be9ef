namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to cancel the purchase of a shop item.
	/// </summary>
	[ActionAttribute]
	public class CancelPurchaseItemActionComponent : Entitas.IComponent
	{
	}
}
