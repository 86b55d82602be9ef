/*
 * On any add or removal of a village-of-map component in the meta context, every village-of-map
 * event listener in the UI context is notified. Each one receives a single id collection, built in
 * the constructor over the meta group of village-of-map entities. The changed entities themselves
 * are not passed on.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// note: needs to be hooked up in the context with unity.

	public class VillageOfMapEventListenerSystem : ReactiveSystem<MetaEntity>
	{
		readonly IGroup<UIEntity> listenersGroup;
		readonly System.Collections.Generic.ICollection<MetaEntityId> targets;

		public VillageOfMapEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext)
		{
			this.listenersGroup = uiContext.GetGroup(UIMatcher.VillageOfMapEventListener);
			var group = metaContext.GetGroup(MetaMatcher.VillageOfMap);
			this.targets = new MetaEntityIdGroupWrapper(group, metaContext);
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
		{
			return context.CreateCollector(MetaMatcher.VillageOfMap.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity)
		{
			// No entity is filtered out, so a removal counts just like an addition.
			return true;
		}

		protected override void Execute(System.Collections.Generic.List<MetaEntity> entities)
		{
			var listeners = listenersGroup.GetEntities();
			foreach (var listener in listeners)
			{
				listener.villageOfMapEventListener.listener.VillageOfMapAddedOrRemoved(targets);
			}
		}
	}
}
