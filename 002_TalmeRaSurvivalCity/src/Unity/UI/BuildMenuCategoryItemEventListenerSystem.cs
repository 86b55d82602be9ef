/*
 * Tells each listener in the second context that the set of build-menu category items changed,
 * whenever that item component is added to or removed from an entity of the first context. Every
 * listener receives the same collection object, which wraps the live item group and is built once
 * in the constructor.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {

public class BuildMenuCategoryItemEventListenerSystem : ReactiveSystem<UIEntity> {
	
	IGroup<UIEntity> listenersGroup;
	ICollection <UIEntityId> targets;

	public BuildMenuCategoryItemEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext) {
		listenersGroup = uiContext2.GetGroup(UIMatcher.BuildMenuCategoryItemEventListener);
			var buildMenuCategoryItemGroup = uIContext.GetGroup(UIMatcher.BuildMenuCategoryItem);
			targets = new UIEntityIdGroupWrapper(buildMenuCategoryItemGroup, uIContext);
		}

	protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
		return context.CreateCollector(UIMatcher.BuildMenuCategoryItem.AddedOrRemoved());
		}

	protected override bool Filter(UIEntity entity) {
		return true;
		}

	/// <summary>
	/// Each listener is called once per batch, however many items changed.
	/// </summary>
	protected override void Execute(List<UIEntity> entities) {
		var listeners = listenersGroup.GetEntities();
			foreach (var listener in listeners) {
			listener.buildMenuCategoryItemEventListener.listener.BuildMenuCategoryItemAddedOrRemoved(targets);
			}
		}
	}
}
