/*
 * Forwards loot case picks changes on UI entities that have an Id to the listener entities
 * registered for that Id. The bundle adds the reactive notifier before the initial-call system,
 * which serves listeners created after the value was set.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class ShopLootCasePicksStateListenerSystems : Entitas.Systems {
	public ShopLootCasePicksStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
		Add(new NotifyShopLootCasePicksStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallShopLootCasePicksStateListenerInitializeSystem(uiContext2, uIContext));
	}
}

public class NotifyShopLootCasePicksStateListenerOnChangeSystem : Entitas.ReactiveSystem<global::UIEntity> {
	private global::UIContext uiContext;
	/// <summary>
	/// Reused buffer, refilled for each entity, so callbacks iterate a copy rather than the live
	/// index result.
	/// </summary>
	List<global::UIEntity> listeners = new List<global::UIEntity>();

	public NotifyShopLootCasePicksStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
		this.uiContext = uiContext2;
	}

	protected override Entitas.ICollector<global::UIEntity> GetTrigger(Entitas.IContext<global::UIEntity> context) {
		return context.CreateCollector(UIMatcher.ShopLootCasePicks.AddedOrRemoved());
	}

	protected override bool Filter(global::UIEntity entity) {
		return entity.hasId;
	}

	/// <summary>
	/// Example: picks added on the entity with Id 7 call ShopLootCasePicksChanged with the value on
	/// every listener indexed under 7. When picks are later removed, those listeners get
	/// ShopLootCasePicksRemoved instead.
	/// </summary>
	protected override void Execute(List<global::UIEntity> entities) {
		foreach (var e in entities) {
			if (e.hasShopLootCasePicks) {
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithShopLootCasePicksStateListener(e.id.value));
				foreach (var listener in listeners) {
					// Checked again because an earlier callback may strip this component from an
					// entity still in the copy.
					if (listener.hasShopLootCasePicksStateListener) {
						listener.shopLootCasePicksStateListener.listener.ShopLootCasePicksChanged(e.shopLootCasePicks.value);
					}
				}
			} else {
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithShopLootCasePicksStateListener(e.id.value));
				foreach (var listener in listeners) {
					if (listener.hasShopLootCasePicksStateListener) {
						listener.shopLootCasePicksStateListener.listener.ShopLootCasePicksRemoved();
					}
				}
			}
		}
	}
}
}
