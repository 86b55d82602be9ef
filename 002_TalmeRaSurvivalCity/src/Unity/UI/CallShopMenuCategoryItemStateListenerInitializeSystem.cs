/*
 * Sends each newly registered listener the category item type its target UI entity currently has.
 * Initialize subscribes to additions to the listener group. TearDown removes the handler and
 * clears the group, so it relies on Initialize having run.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
public class CallShopMenuCategoryItemStateListenerInitializeSystem: Entitas.IInitializeSystem, Entitas.ITearDownSystem, Entitas.ISystem {
	private Entitas.IGroup<global::UIEntity> listenerGroup;
	private global::UIContext uIContext;
	private Entitas.IContext<global::UIEntity> uiContext2;

	public CallShopMenuCategoryItemStateListenerInitializeSystem(Entitas.IContext<global::UIEntity> uiContext2, global::UIContext uIContext) {
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize() {
		listenerGroup = uiContext2.GetGroup(global::UIMatcher.ShopMenuCategoryItemStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown() {
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	/// <summary>
	/// Fires per joining listener. The item's type field is passed on, and a missing target or one
	/// without a category item sends nothing.
	/// </summary>
	void Execute(Entitas.IGroup<global::UIEntity> group, global::UIEntity listener, int index, Entitas.IComponent component) {
		var targetEntity = uIContext.GetEntityWithId(listener.shopMenuCategoryItemStateListener.targetEntityId);
		if (targetEntity != null && targetEntity.hasShopMenuCategoryItem) {
			listener.shopMenuCategoryItemStateListener.listener.ShopMenuCategoryItemChanged(targetEntity.shopMenuCategoryItem.type);
		}
	}
}
}
