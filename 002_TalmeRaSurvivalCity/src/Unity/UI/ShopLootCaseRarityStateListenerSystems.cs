/*
 * Passes loot case rarity changes on UI entities with an Id to the listener entities indexed under
 * that Id. The bundle puts the reactive notifier first and then the initial-call system, which
 * covers listeners that register after rarity was already set.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class ShopLootCaseRarityStateListenerSystems : Entitas.Systems {
	public ShopLootCaseRarityStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
		Add(new NotifyShopLootCaseRarityStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallShopLootCaseRarityStateListenerInitializeSystem(uiContext2, uIContext));
	}
}

public class NotifyShopLootCaseRarityStateListenerOnChangeSystem : Entitas.ReactiveSystem<global::UIEntity> {
	private global::UIContext uiContext;
	/// <summary>
	/// Single buffer, cleared and refilled per entity, so callbacks run over a copy of the index
	/// result.
	/// </summary>
	List<global::UIEntity> listeners = new List<global::UIEntity>();

	public NotifyShopLootCaseRarityStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
		this.uiContext = uiContext2;
	}

	protected override Entitas.ICollector<global::UIEntity> GetTrigger(Entitas.IContext<global::UIEntity> context) {
		return context.CreateCollector(UIMatcher.ShopLootCaseRarity.AddedOrRemoved());
	}

	protected override bool Filter(global::UIEntity entity) {
		return entity.hasId;
	}

	/// <summary>
	/// Example: rarity added to the entity with Id 3 calls ShopLootCaseRarityChanged with that
	/// value on each listener indexed under 3. Removing rarity instead calls
	/// ShopLootCaseRarityRemoved on those listeners.
	/// </summary>
	protected override void Execute(List<global::UIEntity> entities) {
		foreach (var e in entities) {
			if (e.hasShopLootCaseRarity) {
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithShopLootCaseRarityStateListener(e.id.value));
				foreach (var listener in listeners) {
					// Re-checked because an earlier callback in this loop may have removed the
					// component from a listener still in the buffer.
					if (listener.hasShopLootCaseRarityStateListener) {
						listener.shopLootCaseRarityStateListener.listener.ShopLootCaseRarityChanged(e.shopLootCaseRarity.value);
					}
				}
			} else {
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithShopLootCaseRarityStateListener(e.id.value));
				foreach (var listener in listeners) {
					if (listener.hasShopLootCaseRarityStateListener) {
						listener.shopLootCaseRarityStateListener.listener.ShopLootCaseRarityRemoved();
					}
				}
			}
		}
	}
}
}
