/*
 * Gives each newly registered costs listener the current loot case costs of its target UI entity
 * straight away. Initialize subscribes to the listener group's add event. TearDown unsubscribes
 * and drops the group, so it needs Initialize to have run first.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallShopLootCaseCostsStateListenerInitializeSystem: Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
	private Entitas.IGroup<global::UIEntity> listenerGroup;
	private global::UIContext uIContext;
	private Entitas.IContext<global::UIEntity> uiContext2;

	public CallShopLootCaseCostsStateListenerInitializeSystem(Entitas.IContext<global::UIEntity> uiContext2, global::UIContext uIContext) {
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize() {
		listenerGroup = uiContext2.GetGroup(global::UIMatcher.ShopLootCaseCostsStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown() {
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	/// <summary>
	/// Runs once for each listener entity that joins the group. A target Id that resolves to no
	/// entity, or a target without costs, sends nothing.
	/// </summary>
	void Execute(Entitas.IGroup<global::UIEntity> group, global::UIEntity listener, int index, Entitas.IComponent component) {
		var targetEntity = uIContext.GetEntityWithId(listener.shopLootCaseCostsStateListener.targetEntityId);
		if (targetEntity != null && targetEntity.hasShopLootCaseCosts) {
			listener.shopLootCaseCostsStateListener.listener.ShopLootCaseCostsChanged(targetEntity.shopLootCaseCosts.value);
		}
	}
}
}
