/*
 * When the AmmoConsumption component is added or removed, every UI entity in the
 * AmmoConsumptionUniqueStateListener group is told. Listeners are not matched by id, so all of
 * them get every change: the value if the component is present, or AmmoConsumptionRemoved if it is
 * gone.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Notifies the target listener implementing IAmmoConsumptionUniqueListener
	/// when the targeted given AmmoConsumption (unique) was added or removed, 
	/// </summary>
	public class NotifyAmmoConsumptionUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;

		public NotifyAmmoConsumptionUniqueStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.AmmoConsumption.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// No Id is required here, because listeners are taken from the whole group rather than
			// looked up by entity id.
			return true;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (CoreEntity entity in entities) {

				// The component's current presence decides the call. An add followed by a remove
				// in the same frame yields only AmmoConsumptionRemoved.
				if (entity.hasAmmoConsumption) {

					// GetEntities returns an array, so listeners added or removed during the
					// callbacks do not disturb this loop.
					var targets = uiContext.GetGroup (UIMatcher.AmmoConsumptionUniqueStateListener).GetEntities();

					foreach (UIEntity listener in targets) {

						// A listener stripped of its component by an earlier callback in this loop
						// is skipped.
						if (listener.hasAmmoConsumptionUniqueStateListener) {

							listener.ammoConsumptionUniqueStateListener.listener.AmmoConsumptionChanged (entity.ammoConsumption.value);

						}
					}
				} else {

					var targets = uiContext.GetGroup (UIMatcher.AmmoConsumptionUniqueStateListener).GetEntities();

					foreach (UIEntity listener in targets) {

						if (listener.hasAmmoConsumptionUniqueStateListener) {

							listener.ammoConsumptionUniqueStateListener.listener.AmmoConsumptionRemoved ();

						}
					}
				}

			}
		}

	}
}
