/*
 * Tells UI listeners that the LightArea component was added to or removed from some core entity.
 * Each listener gets the id collection built over the LightArea group, not the entities that
 * changed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class LightAreaEventListenerSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<UIEntity> listenersGroup;
		ICollection<CoreEntityId> targets;

		public LightAreaEventListenerSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
		{
			listenersGroup = uiContext.GetGroup(UIMatcher.LightAreaEventListener);

			var group = coreContext.GetGroup(CoreMatcher.LightArea);
			targets = new CoreEntityIdGroupWrapper(group, coreContext);
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.LightArea.AddedOrRemoved());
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
				listener.lightAreaEventListener.listener.LightAreaAddedOrRemoved(targets);
			}
		}
	}
}
