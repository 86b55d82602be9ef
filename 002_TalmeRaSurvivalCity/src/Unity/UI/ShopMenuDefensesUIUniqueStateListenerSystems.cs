/*
 * Lets every defenses UI listener know whether the defenses UI flag is set. The notifier reacts to
 * that flag being added or removed on any entity and broadcasts the entity's current flag to the
 * whole listener group. The initial-call system sends true to each listener as it joins, and only
 * if the context flag is already on.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class ShopMenuDefensesUIUniqueStateListenerSystems : Entitas.Systems {
	public ShopMenuDefensesUIUniqueStateListenerSystems(global::UIContext uIContext, global::UIContext uiContext2) {
		Add(new NotifyShopMenuDefensesUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
		Add(new CallShopMenuDefensesUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
	}
}

public class NotifyShopMenuDefensesUIUniqueStateListenerOnChangeSystem : Entitas.ReactiveSystem<global::UIEntity> {
	private global::UIContext uiContext;

	public NotifyShopMenuDefensesUIUniqueStateListenerOnChangeSystem(global::UIContext targetContext, global::UIContext uiContext2) : base(targetContext) {
		this.uiContext = uiContext2;
	}

	protected override Entitas.ICollector<global::UIEntity> GetTrigger(Entitas.IContext<global::UIEntity> context) {
		return context.CreateCollector(UIMatcher.ShopMenuDefensesUI.AddedOrRemoved());
	}

	/// <summary>
	/// Accepts every collected entity, because listeners come from a group rather than an Id
	/// lookup.
	/// </summary>
	protected override bool Filter(global::UIEntity entity) {
		return true;
	}

	/// <summary>
	/// The value sent is the flag at Execute time. Example: added then removed before one run, the
	/// entity is collected once and listeners receive false.
	/// </summary>
	protected override void Execute(List<global::UIEntity> entities) {
		foreach (var e in entities) {
			var listeners = uiContext.GetGroup(UIMatcher.ShopMenuDefensesUIUniqueStateListener).GetEntities();
			foreach (var listener in listeners) {
				if (listener.hasShopMenuDefensesUIUniqueStateListener) {
					listener.shopMenuDefensesUIUniqueStateListener.listener.IsShopMenuDefensesUIChanged(e.isShopMenuDefensesUI);
				}
			}
		}
	}
}

public class CallShopMenuDefensesUIUniqueStateListenerInitializeSystem: Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
	private Entitas.IGroup<global::UIEntity> listenerGroup;
	private global::UIContext uIContext;
	private Entitas.IContext<global::UIEntity> uiContext2;

	public CallShopMenuDefensesUIUniqueStateListenerInitializeSystem(Entitas.IContext<global::UIEntity> uiContext2, global::UIContext uIContext) {
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize() {
		listenerGroup = uiContext2.GetGroup(global::UIMatcher.ShopMenuDefensesUIUniqueStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown() {
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	/// <summary>
	/// Returns early when the flag is off, so a joining listener then gets no call instead of
	/// false.
	/// </summary>
	void Execute(Entitas.IGroup<global::UIEntity> group, global::UIEntity listener, int index, Entitas.IComponent component) {
		if (!uIContext.isShopMenuDefensesUI) {
			return;
		}

		listener.shopMenuDefensesUIUniqueStateListener.listener.IsShopMenuDefensesUIChanged(true);
	}
}
}
