/*
 * Tells every category item event listener, once per reactive run, that category items were added
 * or removed. Each listener is handed an Id collection built over the group of entities that have
 * a category item.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI {
public class ShopMenuCategoryItemEventListenerSystem : Entitas.ReactiveSystem<global::UIEntity> {
	readonly Entitas.IGroup<global::UIEntity> listenersGroup;
	/// <summary>
	/// Built once in the constructor and passed to listeners on every run.
	/// </summary>
	readonly ICollection<UIEntityId> targets;

	public ShopMenuCategoryItemEventListenerSystem(global::UIContext uIContext, global::UIContext uiContext2) : base(uIContext) {
		this.listenersGroup = uiContext2.GetGroup(UIMatcher.ShopMenuCategoryItemEventListener);
		var targetsGroup = uIContext.GetGroup(UIMatcher.ShopMenuCategoryItem);
		this.targets = new UIEntityIdGroupWrapper(targetsGroup, uIContext);
	}

	protected override Entitas.ICollector<global::UIEntity> GetTrigger(Entitas.IContext<global::UIEntity> context) {
		return context.CreateCollector(UIMatcher.ShopMenuCategoryItem.AddedOrRemoved());
	}

	protected override bool Filter(global::UIEntity entity) {
		return true;
	}

	/// <summary>
	/// The changed entities are ignored, so three items added in one run still give each listener a
	/// single call.
	/// </summary>
	protected override void Execute(List<global::UIEntity> entities) {
		var listeners = listenersGroup.GetEntities();
		foreach (var listener in listeners) {
			listener.shopMenuCategoryItemEventListener.listener.ShopMenuCategoryItemAddedOrRemoved(targets);
		}
	}
}
}
