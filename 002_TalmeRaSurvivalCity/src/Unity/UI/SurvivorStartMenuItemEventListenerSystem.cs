/*
 * On any add or removal of a survivor start menu item in the meta context, every start menu item
 * event listener in the UI context is notified. Each one receives the same collection of ids,
 * built once in the constructor from the meta group of start menu items. The changed entities
 * handed to Execute are not passed on.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// note: needs to be hooked up in the context with unity.

	public class SurvivorStartMenuItemEventListenerSystem : ReactiveSystem<MetaEntity>
	{
		readonly IGroup<UIEntity> listenersGroup;
		readonly System.Collections.Generic.ICollection<MetaEntityId> targets;

		public SurvivorStartMenuItemEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext)
		{
			this.listenersGroup = uiContext.GetGroup(UIMatcher.SurvivorStartMenuItemEventListener);
			var group = metaContext.GetGroup(MetaMatcher.SurvivorStartMenuItem);
			this.targets = new MetaEntityIdGroupWrapper(group, metaContext);
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
		{
			return context.CreateCollector(MetaMatcher.SurvivorStartMenuItem.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity)
		{
			// Every collected entity passes, so a removal counts just like an addition.
			return true;
		}

		protected override void Execute(System.Collections.Generic.List<MetaEntity> entities)
		{
			var listeners = listenersGroup.GetEntities();
			foreach (var listener in listeners)
			{
				listener.survivorStartMenuItemEventListener.listener.SurvivorStartMenuItemAddedOrRemoved(targets);
			}
		}
	}
}
