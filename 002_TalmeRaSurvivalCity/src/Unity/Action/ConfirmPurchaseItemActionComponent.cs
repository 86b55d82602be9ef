namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Confirms the purchase of a shop item.
	/// </summary>
	[ActionAttribute]
	public class ConfirmPurchaseItemActionComponent : Entitas.IComponent
	{
	}
}
