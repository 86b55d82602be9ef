/*
 * Sends a newly registered rarity listener the loot case rarity its target UI entity already
 * holds. Initialize attaches to the listener group's add event. TearDown detaches and clears the
 * group, so it must follow Initialize.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallShopLootCaseRarityStateListenerInitializeSystem: Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
	private Entitas.IGroup<global::UIEntity> listenerGroup;
	private global::UIContext uIContext;
	private Entitas.IContext<global::UIEntity> uiContext2;

	public CallShopLootCaseRarityStateListenerInitializeSystem(Entitas.IContext<global::UIEntity> uiContext2, global::UIContext uIContext) {
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize() {
		listenerGroup = uiContext2.GetGroup(global::UIMatcher.ShopLootCaseRarityStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown() {
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	/// <summary>
	/// Runs for each listener entity entering the group. If the Id finds no entity, or the entity
	/// lacks rarity, the listener gets no call.
	/// </summary>
	void Execute(Entitas.IGroup<global::UIEntity> group, global::UIEntity listener, int index, Entitas.IComponent component) {
		var targetEntity = uIContext.GetEntityWithId(listener.shopLootCaseRarityStateListener.targetEntityId);
		if (targetEntity != null && targetEntity.hasShopLootCaseRarity) {
			listener.shopLootCaseRarityStateListener.listener.ShopLootCaseRarityChanged(targetEntity.shopLootCaseRarity.value);
		}
	}
}
}
