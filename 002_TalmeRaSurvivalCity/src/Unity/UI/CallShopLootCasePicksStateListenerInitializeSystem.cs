/*
 * Gives each newly registered picks listener the current loot case picks of its target UI entity
 * the moment it registers. Initialize hooks the listener group's add event. TearDown unhooks it
 * and nulls the group, so TearDown depends on an earlier Initialize.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallShopLootCasePicksStateListenerInitializeSystem: Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
	private Entitas.IGroup<global::UIEntity> listenerGroup;
	private global::UIContext uIContext;
	private Entitas.IContext<global::UIEntity> uiContext2;

	public CallShopLootCasePicksStateListenerInitializeSystem(Entitas.IContext<global::UIEntity> uiContext2, global::UIContext uIContext) {
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize() {
		listenerGroup = uiContext2.GetGroup(global::UIMatcher.ShopLootCasePicksStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown() {
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	/// <summary>
	/// Called per joining listener. The target is looked up by the listener's stored Id, and
	/// nothing is sent when it is missing or carries no picks.
	/// </summary>
	void Execute(Entitas.IGroup<global::UIEntity> group, global::UIEntity listener, int index, Entitas.IComponent component) {
		var targetEntity = uIContext.GetEntityWithId(listener.shopLootCasePicksStateListener.targetEntityId);
		if (targetEntity != null && targetEntity.hasShopLootCasePicks) {
			listener.shopLootCasePicksStateListener.listener.ShopLootCasePicksChanged(targetEntity.shopLootCasePicks.value);
		}
	}
}
}
