/*
 * Whenever any core entity gains or loses AttackRange, every UI entity holding an
 * AttackRangeEventListener is told once. Each listener gets the same collection of ids, which
 * wraps the group of core entities that have AttackRange. Listeners never receive the individual
 * changed entities.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AttackRangeEventListenerSystem : ReactiveSystem<CoreEntity>
	{
		IGroup<UIEntity> listenersGroup;
		ICollection<CoreEntityId> targets;

		public AttackRangeEventListenerSystem (CoreContext coreContext, UIContext uiContext) : base (coreContext)
		{
			listenersGroup = uiContext.GetGroup (UIMatcher.AttackRangeEventListener);
			IGroup<CoreEntity> attackRangeGroup = coreContext.GetGroup (CoreMatcher.AttackRange);
			// The wrapper is built once in the constructor and handed to every listener on every
			// call, so listeners share one instance rather than getting a fresh list.
			targets = new CoreEntityIdGroupWrapper (attackRangeGroup, coreContext);
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.AttackRange.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Every collected entity is accepted, so a removal is reported just like an addition.
			return true;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			UIEntity[] listeners = listenersGroup.GetEntities ();

			// Each listener is called once per batch, not once per changed entity. If three
			// entities gain AttackRange in the same frame, each listener still gets exactly one
			// call.
			foreach (var listener in listeners) {
				listener.attackRangeEventListener.listener.AttackRangeAddedOrRemoved (targets);
			}

		}
	}
}
