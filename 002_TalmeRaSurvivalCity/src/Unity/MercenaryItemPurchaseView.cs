/*
 * Purchase dialog for a mercenary. When confirm-purchase info arrives, it looks up the mercenary's
 * meta entity, fills the template id, level, costs and weapon-type bindings, and checks
 * affordability through SetHasEnoughCurrency. Purchase subscribes the listener entity to
 * new-mercenary response commands, connects the cancel listener and fires the started trigger. A
 * response then fires the success trigger and disconnects the cancel listener.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;
using UnityEngine.UI;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity {
	public class MercenaryItemPurchaseView : ItemPurchaseBaseView, IConfirmPurchaseMercenaryInfosStateListener, INewMercenaryResponseCommandGroupEventListener {
		public StringViews MercenaryTemplateIdViews;
		public IntViews MercenaryLevelViews;
		public CostsViews MercenaryCostsViews;
		public StringViews MercenaryWeaponTypeViews;

		/// <summary>
		/// Stores the listener entity id first because Purchase later looks the entity up by it.
		/// Stale values are cleared before the new listener can fill them.
		/// </summary>
		public override void InitializeListener(SVShared.UIEntityId identifier, UIEntity listener) {
			listenerEntityId = listener.id.value;
			ClearViews();
			listener.AddConfirmPurchaseMercenaryInfosStateListener(identifier, this);
		}

		public override void ClearViews() {
			MercenaryTemplateIdViews.Clear();
			MercenaryLevelViews.Clear();
			MercenaryCostsViews.Clear();
			MercenaryWeaponTypeViews.Clear();
		}

		public override void Purchase() {
			UIEntity entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
			if(entity != null) {
				entity.AddNewMercenaryResponseCommandGroupEventListener(this);
			}
			ConnectCancelListener();
			PurchaseStartedViews.Trigger();
		}

		public void ConfirmPurchaseMercenaryInfosChanged(SVShared.UIEntityId newMercenaryUiEntityId, SVShared.MetaEntityId newMercenaryMetaEntityId, SVShared.Costs newCosts, int newLevel) {
			MetaEntity mercenary = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(newMercenaryMetaEntityId);
			MercenaryTemplateIdViews.Value = mercenary.mercenaryBalanceValues.mercenaryTemplateId.value;
			MercenaryLevelViews.Value = newLevel;
			MercenaryCostsViews.Value = newCosts;
			// The weapon type comes from the survivor balance values and is shown as its enum name
			// through ToString.
			MercenaryWeaponTypeViews.Value = mercenary.survivorBalanceValues.value.meta.equippableWeaponType.ToString();
			SetHasEnoughCurrency(newCosts);
		}

		public void ConfirmPurchaseMercenaryInfosRemoved() { }

		public void NewMercenaryResponseCommandAdded(SVShared.CommandEntityId entityId, NewMercenaryResponseCommandComponent component) {
			PurchaseSuccessfulViews.Trigger();
			DisconnectCancelListener();
		}

		public void NewMercenaryResponseCommandRemoved(SVShared.CommandEntityId entityId, NewMercenaryResponseCommandComponent component) { }
	}
}
