/*
 * When core entities gain or lose Ammo, each UI listener registered under that entity's id is
 * told. A listener gets the current amount while Ammo is present, or AmmoRemoved once it is gone.
 * A reused buffer holds the listeners of one entity at a time.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Notifies the target listener implementing IAmmoListener
	/// when the targeted given Ammo was added or removed, 
	/// </summary>
	public class NotifyAmmoStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{
		UIContext uiContext;
		/// <summary>
		/// This buffer is cleared before each refill, so entries from a previous entity never stay
		/// behind.
		/// </summary>
		List<UIEntity> listeners = new List<UIEntity>();

		public NotifyAmmoStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext)
		{
			uiContext = uiContext2;
		}

		protected override ICollector<CoreEntity> GetTrigger (IContext<CoreEntity> context)
		{
			return context.CreateCollector (CoreMatcher.Ammo.AddedOrRemoved ());
		}

		protected override bool Filter (CoreEntity entity)
		{
			// Listeners are keyed by id value, so entities lacking an Id are filtered out.
			return entity.hasId;
		}

		protected override void Execute (List<CoreEntity> entities)
		{
			foreach (CoreEntity entity in entities) {
				// The component's state at execution time picks the call. Ammo added then removed
				// in one frame gives only AmmoRemoved.
				if (entity.hasAmmo) {

					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithAmmoStateListener (entity.id.value));

					foreach (UIEntity listener in listeners) {
						// A listener whose component was removed by an earlier callback in this
						// loop is skipped.
						if (listener.hasAmmoStateListener) {

							listener.ammoStateListener.listener.AmmoChanged (entity.ammo.amount);

						}
					}
				} else {

					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithAmmoStateListener (entity.id.value));

					foreach (UIEntity listener in listeners) {
						if (listener.hasAmmoStateListener) {

							listener.ammoStateListener.listener.AmmoRemoved ();

						}
					}
				}
			}
		}

	}
}
