/*
 * Tells UI listeners that the Lifted flag was set on or cleared from some core entity. Each
 * listener gets the id collection built over the Lifted group, not the entities that changed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LiftedEventListenerSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<UIEntity> listenersGroup;
		ICollection<CoreEntityId> targets;

		public LiftedEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
		{
			listenersGroup = uiContext.GetGroup(UIMatcher.LiftedEventListener);

			var group = coreContext.GetGroup(CoreMatcher.Lifted);
			targets = new CoreEntityIdGroupWrapper(group, coreContext);
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.Lifted.AddedOrRemoved());
		}

		/// <summary>
		/// Any add or remove triggers the broadcast, even on an entity that has no Id.
		/// </summary>
		protected override bool Filter(CoreEntity entity)
		{
			return true;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			// Each listener gets one call per batch, however many entities changed.
			var listeners = listenersGroup.GetEntities();
			foreach (var listener in listeners)
			{
				listener.liftedEventListener.listener.LiftedAddedOrRemoved(targets);
			}
		}
	}
}
