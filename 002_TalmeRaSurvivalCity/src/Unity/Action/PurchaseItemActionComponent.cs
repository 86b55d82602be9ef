using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// Request to purchase a shop item.
	/// </summary>
	[ActionAttribute]
	public class PurchaseItemActionComponent : Entitas.IComponent
	{
		public SVShared.UIEntityId itemUIEntityId;
		public ConfirmPurchaseItemType itemType;
	}
}
