/*
 * Tells every loot cases UI listener whether the loot cases UI flag is set. The notifier reacts to
 * the flag being added or removed and passes the entity's current flag to the whole listener
 * group. The initial-call system sends true to a listener as it joins, but only while the context
 * flag is already set.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class ShopLootCasesUIUniqueStateListenerSystems : Entitas.Systems {
	public ShopLootCasesUIUniqueStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
		Add(new NotifyShopLootCasesUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallShopLootCasesUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
	}
}

public class NotifyShopLootCasesUIUniqueStateListenerOnChangeSystem : Entitas.ReactiveSystem<global::UIEntity> {
	private global::UIContext uiContext;

	public NotifyShopLootCasesUIUniqueStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
		this.uiContext = uiContext2;
	}

	protected override Entitas.ICollector<global::UIEntity> GetTrigger(Entitas.IContext<global::UIEntity> context) {
		return context.CreateCollector(UIMatcher.ShopLootCasesUI.AddedOrRemoved());
	}

	/// <summary>
	/// No Id filter here, because listeners are found through a group, not by target Id.
	/// </summary>
	protected override bool Filter(global::UIEntity entity) {
		return true;
	}

	/// <summary>
	/// Listeners receive the flag as it stands when Execute runs. If it is set and cleared before
	/// one run, the entity is collected once and listeners get false.
	/// </summary>
	protected override void Execute(List<global::UIEntity> entities) {
		foreach (var e in entities) {
			var listeners = uiContext.GetGroup(UIMatcher.ShopLootCasesUIUniqueStateListener).GetEntities();
			foreach (var listener in listeners) {
				if (listener.hasShopLootCasesUIUniqueStateListener) {
					listener.shopLootCasesUIUniqueStateListener.listener.IsShopLootCasesUIChanged(e.isShopLootCasesUI);
				}
			}
		}
	}
}

public class CallShopLootCasesUIUniqueStateListenerInitializeSystem: Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
	private Entitas.IGroup<global::UIEntity> listenerGroup;
	private global::UIContext uIContext;
	private Entitas.IContext<global::UIEntity> uiContext2;

	public CallShopLootCasesUIUniqueStateListenerInitializeSystem(Entitas.IContext<global::UIEntity> uiContext2, global::UIContext uIContext) {
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize() {
		listenerGroup = uiContext2.GetGroup(global::UIMatcher.ShopLootCasesUIUniqueStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown() {
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	/// <summary>
	/// Returning early when the flag is unset means a new listener hears nothing, rather than
	/// false.
	/// </summary>
	void Execute(Entitas.IGroup<global::UIEntity> group, global::UIEntity listener, int index, Entitas.IComponent component) {
		if (!uIContext.isShopLootCasesUI) {
			return;
		}

		listener.shopLootCasesUIUniqueStateListener.listener.IsShopLootCasesUIChanged(true);
	}
}
}
