/*
 * Sends a newly added Ammo listener the current ammo amount of its target core entity, so it
 * doesn't wait for the next change. Initialize subscribes to the listener group's add event, and
 * TearDown unsubscribes, so TearDown must follow Initialize. Listeners added before Initialize are
 * skipped.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallAmmoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;


		public CallAmmoStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize ()
		{
			listenerGroup = uiContext2.GetGroup (UIMatcher.AmmoStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown ()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			CoreEntity targetEntity = coreContext.GetEntityWithId (listener.ammoStateListener.targetEntityId);

			// A missing entity or absent Ammo sends nothing, and AmmoRemoved is not called.
			if (targetEntity != null && targetEntity.hasAmmo) {
				listener.ammoStateListener.listener.AmmoChanged (targetEntity.ammo.amount);
			}
		}







	}
}
