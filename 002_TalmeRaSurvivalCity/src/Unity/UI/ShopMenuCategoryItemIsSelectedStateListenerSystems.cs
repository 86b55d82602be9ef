/*
 * Reports the selected flag of category items to the listener entities registered for the item's
 * Id. The bundle adds the notifier, which fires when the flag is added or removed, and then the
 * initial-call system for listeners that register later.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class ShopMenuCategoryItemIsSelectedStateListenerSystems : Entitas.Systems {
	public ShopMenuCategoryItemIsSelectedStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
		Add(new NotifyShopMenuCategoryItemIsSelectedStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallShopMenuCategoryItemIsSelectedStateListenerInitializeSystem(uiContext2, uIContext));
	}
}

public class NotifyShopMenuCategoryItemIsSelectedStateListenerOnChangeSystem : Entitas.ReactiveSystem<global::UIEntity> {
	private global::UIContext uiContext;

	public NotifyShopMenuCategoryItemIsSelectedStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
		this.uiContext = uiContext2;
	}

	protected override Entitas.ICollector<global::UIEntity> GetTrigger(Entitas.IContext<global::UIEntity> context) {
		return context.CreateCollector(UIMatcher.ShopMenuCategoryItemIsSelected.AddedOrRemoved());
	}

	/// <summary>
	/// Entities without an Id are dropped, since listeners are looked up by the Id value.
	/// </summary>
	protected override bool Filter(global::UIEntity entity) {
		return entity.hasId;
	}

	protected override void Execute(List<global::UIEntity> entities) {
		foreach (var e in entities) {
			// Copied into a fresh list so callbacks can change listener registration without
			// disturbing the loop. After a removal, the flag reads false and false is sent.
			var listeners = new List<global::UIEntity>(uiContext.GetEntitiesWithShopMenuCategoryItemIsSelectedStateListener(e.id.value));
			foreach (var listener in listeners) {
				if (listener.hasShopMenuCategoryItemIsSelectedStateListener) {
					listener.shopMenuCategoryItemIsSelectedStateListener.listener.IsShopMenuCategoryItemIsSelectedChanged(e.isShopMenuCategoryItemIsSelected);
				}
			}
		}
	}
}
}
