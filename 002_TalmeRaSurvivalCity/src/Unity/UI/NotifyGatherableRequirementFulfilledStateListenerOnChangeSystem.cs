/*
 * Relays each addition or removal of the GatherableRequirementFulfilled flag on a core entity to
 * the UI listeners that target that entity's id. It sends true after the flag is added and false
 * after it is removed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGatherableRequirementFulfilledStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyGatherableRequirementFulfilledStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.GatherableRequirementFulfilled.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var e in entities)
			{
				// The listeners are matched by the entity's id through an index and copied into a
				// list, so changes made by callbacks do not alter this loop.
				var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithGatherableRequirementFulfilledStateListener(e.id.value));
				foreach (var listener in listeners)
				{
					if(listener.hasGatherableRequirementFulfilledStateListener)
						listener.gatherableRequirementFulfilledStateListener.listener.IsGatherableRequirementFulfilledChanged(e.isGatherableRequirementFulfilled);
				}
			}
		}
	}
}
