/*
 * When core entities gain or lose AimTarget, each UI listener registered under that entity's id is
 * told. It gets the new target's entity id if the component is present, or AimTargetRemoved if it
 * is gone. The listener buffer is a field shared across calls and rebuilt for every entity.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Notifies the target listener implementing IAimTargetListener
	/// when the targeted given AimTarget was added or removed, 
	/// </summary>
	public class NotifyAimTargetStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		/// <summary>
		/// This is a reused buffer. It is cleared and refilled for each entity, so one entity's
		/// listeners never leak into another's notification.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity> ();
		public NotifyAimTargetStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.AimTarget.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Listeners are found by id value, so entities without an Id cannot be matched and are
			// dropped.
			return entity.hasId;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (CoreEntity entity in entities) {
				// The branch follows the entity's current state, not the triggering event. If
				// AimTarget was added and then removed before this runs, only AimTargetRemoved is
				// sent.
				if (entity.hasAimTarget) {

					listeners.Clear ();
					listeners.AddRange(uiContext.GetEntitiesWithAimTargetStateListener (entity.id.value));

					foreach (UIEntity listener in listeners) {
						// This skips listeners whose component an earlier callback in this loop
						// removed.
						if (listener.hasAimTargetStateListener) {

							listener.aimTargetStateListener.listener.AimTargetChanged (entity.aimTarget.entityId);

						}
					}
				} else {

					listeners.Clear ();
					listeners.AddRange(uiContext.GetEntitiesWithAimTargetStateListener (entity.id.value));

					foreach (UIEntity listener in listeners) {
						if (listener.hasAimTargetStateListener) {

							listener.aimTargetStateListener.listener.AimTargetRemoved ();

						}
					}
				}
			}
		}

	}
}
