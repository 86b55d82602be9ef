/*
 * Displays one shop loot case bound to a UI entity. Four state listeners copy its template id,
 * picks, rarity name and costs into views, and BuyThisLootCase turns a player action into a
 * purchase request. Removal callbacks leave the views as they are; the views are cleared only in
 * CleanUp.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;
 
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ShopLootCaseUI : UIEntityStateView,
		IShopLootCaseStateListener, IShopLootCasePicksStateListener, IShopLootCaseRarityStateListener,
		IShopLootCaseCostsStateListener
	{
		#region UI properties and Unity methods

		public StringViews templateIdViews;
		public CostsViews costsViews;
		public StringViews rarityViews;
		public IntViews picksViews;

		[Tooltip("remove once the confirm popup is implemented")] [Header("deprecated")]
		public TriggerViews buyLootCaseExecutedViews;
		public TriggerViews buyLootCaseResponseReceivedViews;
		public TriggerViews buyLootCaseCancelledViews;

		#endregion

		#region UIEntityStateView overrides

		public override void InitializeListener(UIEntityId identifier, UIEntity listener)
		{
			listener.AddShopLootCaseStateListener(identifier, this);
			listener.AddShopLootCasePicksStateListener(identifier, this);
			listener.AddShopLootCaseRarityStateListener(identifier, this);
			listener.AddShopLootCaseCostsStateListener(identifier, this);
		}

		/// <summary>
		/// Called from CleanUp, so a reused view starts without the previous loot case's values.
		/// </summary>
		private void ClearViews()
		{
			templateIdViews.Clear();
			costsViews.Clear();
			rarityViews.Clear();
			picksViews.Clear();
			buyLootCaseExecutedViews.Clear();
			buyLootCaseResponseReceivedViews.Clear();
		}

		public void BuyThisLootCase()
		{
			var e = UnityContexts.SharedInstance.Action.CreateEntity();
			// RawValue is this view's UI entity id, so the purchase action names the loot case
			// currently shown.
			e.AddPurchaseItemAction(RawValue, ConfirmPurchaseItemType.LootCase);
		}
		#endregion

		#region IShopLootCaseStateListener methods

		void IShopLootCaseStateListener.ShopLootCaseChanged(TemplateId newTemplateId)
		{
			templateIdViews.Value = newTemplateId.value;
		}

		void IShopLootCaseStateListener.ShopLootCaseRemoved()
		{
		}
		#endregion

		#region IShopLootCasePicksStateListener methods

		void IShopLootCasePicksStateListener.ShopLootCasePicksChanged(int newValue)
		{
			picksViews.Value = newValue;
		}

		void IShopLootCasePicksStateListener.ShopLootCasePicksRemoved()
		{
		}
		#endregion

		#region IShopLootCaseRarityStateListener methods

		void IShopLootCaseRarityStateListener.ShopLootCaseRarityChanged(RarityType newValue)
		{
			// Rarity is shown by its enum name.
			rarityViews.Value = newValue.ToString();
		}

		void IShopLootCaseRarityStateListener.ShopLootCaseRarityRemoved()
		{
		}
		#endregion

		#region IShopLootCaseCostsStateListener methods

		void IShopLootCaseCostsStateListener.ShopLootCaseCostsChanged(Costs newValue)
		{
			costsViews.Value = newValue;
		}

		void IShopLootCaseCostsStateListener.ShopLootCaseCostsRemoved()
		{
		}
		#endregion

		protected override void CleanUp()
		{
			ClearViews();
		}
	}
}
