/*
 * Tells a newly registered listener at once when its target category item is already selected.
 * Initialize subscribes to the listener group's add event. TearDown unsubscribes and nulls the
 * group, so Initialize has to come first.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallShopMenuCategoryItemIsSelectedStateListenerInitializeSystem: Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
	private Entitas.IGroup<global::UIEntity> listenerGroup;
	private global::UIContext uIContext;
	private Entitas.IContext<global::UIEntity> uiContext2;

	public CallShopMenuCategoryItemIsSelectedStateListenerInitializeSystem(Entitas.IContext<global::UIEntity> uiContext2, global::UIContext uIContext) {
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize() {
		listenerGroup = uiContext2.GetGroup(global::UIMatcher.ShopMenuCategoryItemIsSelectedStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown() {
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	/// <summary>
	/// Only a true value is ever sent here. An unselected or missing target produces no call at
	/// all, not a call with false.
	/// </summary>
	void Execute(Entitas.IGroup<global::UIEntity> group, global::UIEntity listener, int index, Entitas.IComponent component) {
		var targetEntity = uIContext.GetEntityWithId(listener.shopMenuCategoryItemIsSelectedStateListener.targetEntityId);
		if (targetEntity != null && targetEntity.isShopMenuCategoryItemIsSelected) {
			listener.shopMenuCategoryItemIsSelectedStateListener.listener.IsShopMenuCategoryItemIsSelectedChanged(true);
		}
	}
}
}
