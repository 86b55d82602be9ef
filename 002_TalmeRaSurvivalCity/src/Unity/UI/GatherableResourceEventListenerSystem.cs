/*
 * Whenever GatherableResource is added to or removed from any core entity, this tells every UI
 * entity holding GatherableResourceEventListener, once per batch. It passes a collection built
 * over the group of gatherable-resource entities.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class GatherableResourceEventListenerSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<UIEntity> listenersGroup;
		ICollection<CoreEntityId> targets;

		public GatherableResourceEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
		{
			this.listenersGroup = uiContext.GetGroup(UIMatcher.GatherableResourceEventListener);
			var resources = coreContext.GetGroup(CoreMatcher.GatherableResource);
			// Built once here and handed to every listener on each call, rather than rebuilt for
			// each batch.
			targets = new CoreEntityIdGroupWrapper(resources, coreContext);
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.GatherableResource.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return true;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			// The collected entities are never inspected. Three resources added in one frame still
			// give each listener a single call.
			var listeners = this.listenersGroup.GetEntities();
			foreach (var listener in listeners)
			{
					listener.gatherableResourceEventListener.listener.GatherableResourceAddedOrRemoved(targets);
			}
		}
	}
}
