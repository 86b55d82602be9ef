/*
 * Tells UI listeners that the InputCollider component was added to or removed from some core
 * entity. Each listener gets the id collection built over the InputCollider group, not the
 * entities that changed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class InputColliderEventListenerSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<UIEntity> listenersGroup;
		ICollection<CoreEntityId> targets;

		public InputColliderEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
		{
			listenersGroup = uiContext.GetGroup(UIMatcher.InputColliderEventListener);

			var group = coreContext.GetGroup(CoreMatcher.InputCollider);
			targets = new CoreEntityIdGroupWrapper(group, coreContext);
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.InputCollider.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Any add or remove triggers the broadcast, even on an entity that has no Id.
			return true;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			var listeners = listenersGroup.GetEntities();
			// Each listener gets one call per batch: five changes collected before this runs still
			// give each listener a single call.
			foreach (var listener in listeners)
			{
				listener.inputColliderEventListener.listener.InputColliderAddedOrRemoved(targets);
			}
		}
	}
}
