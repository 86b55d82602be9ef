/*
 * Keeps category item state listeners in step with the UI entities they target by Id. The bundle
 * runs the reactive notifier, triggered by a category item being added or removed, ahead of the
 * initial-call system, which gives late listeners the type already present.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class ShopMenuCategoryItemStateListenerSystems : Entitas.Systems {
	public ShopMenuCategoryItemStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
		Add(new NotifyShopMenuCategoryItemStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallShopMenuCategoryItemStateListenerInitializeSystem(uiContext2, uIContext));
	}
}

public class NotifyShopMenuCategoryItemStateListenerOnChangeSystem : Entitas.ReactiveSystem<global::UIEntity> {
	private global::UIContext uiContext;
	/// <summary>
	/// Shared buffer, cleared and refilled for each entity, so callbacks iterate a copy of the
	/// indexed listeners.
	/// </summary>
	List<global::UIEntity> listeners = new List<global::UIEntity>();

	public NotifyShopMenuCategoryItemStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
		this.uiContext = uiContext2;
	}

	protected override Entitas.ICollector<global::UIEntity> GetTrigger(Entitas.IContext<global::UIEntity> context) {
		return context.CreateCollector(UIMatcher.ShopMenuCategoryItem.AddedOrRemoved());
	}

	protected override bool Filter(global::UIEntity entity) {
		return entity.hasId;
	}

	/// <summary>
	/// Example: a category item added to the entity with Id 12 sends its type through
	/// ShopMenuCategoryItemChanged to every listener indexed under 12. Removing the item sends
	/// ShopMenuCategoryItemRemoved to them instead.
	/// </summary>
	protected override void Execute(List<global::UIEntity> entities) {
		foreach (var e in entities) {
			if (e.hasShopMenuCategoryItem) {
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithShopMenuCategoryItemStateListener(e.id.value));
				foreach (var listener in listeners) {
					// Checked again because an earlier callback may have removed this component
					// from an entity still in the buffer.
					if (listener.hasShopMenuCategoryItemStateListener) {
						listener.shopMenuCategoryItemStateListener.listener.ShopMenuCategoryItemChanged(e.shopMenuCategoryItem.type);
					}
				}
			} else {
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithShopMenuCategoryItemStateListener(e.id.value));
				foreach (var listener in listeners) {
					if (listener.hasShopMenuCategoryItemStateListener) {
						listener.shopMenuCategoryItemStateListener.listener.ShopMenuCategoryItemRemoved();
					}
				}
			}
		}
	}
}
}
