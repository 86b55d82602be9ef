/*
 * Relays each addition or removal of the GatherResourceFinished flag on a core entity to the UI
 * listeners whose target id matches that entity. It passes the flag's current value.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyGatherResourceFinishedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyGatherResourceFinishedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
		{
			this.uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.GatherResourceFinished.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// The id is the key for the listener lookup, so entities without one are dropped
			// before Execute.
			return entity.hasId;
		}

		protected override void Execute(List<CoreEntity> entities)
		{
			foreach(var e in entities)
			{
				// The lookup result is copied into a list, so callbacks that change listener
				// components do not disturb the set being iterated. The has-check then skips any
				// listener that lost its component.
				var listeners = new List<UIEntity>(this.uiContext.GetEntitiesWithGatherResourceFinishedStateListener(e.id.value));
				foreach (var listener in listeners)
				{
					if(listener.hasGatherResourceFinishedStateListener)
						listener.gatherResourceFinishedStateListener.listener.IsGatherResourceFinishedChanged(e.isGatherResourceFinished);
				}
			}
		}
	}
}
