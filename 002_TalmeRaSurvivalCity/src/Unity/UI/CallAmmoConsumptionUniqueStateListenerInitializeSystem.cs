/*
 * Sends each newly added AmmoConsumption listener the value held by the context's single
 * AmmoConsumption entity. The listener's own target id plays no part. Initialize subscribes to the
 * listener group's add event, and TearDown unsubscribes, so TearDown must follow Initialize.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallAmmoConsumptionUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;


		public CallAmmoConsumptionUniqueStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize ()
		{
			listenerGroup = uiContext2.GetGroup (UIMatcher.AmmoConsumptionUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown ()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var targetEntity = coreContext.ammoConsumptionEntity;

			// With no entity holding AmmoConsumption, the listener gets nothing until the notify
			// system reports a later change.
			if (targetEntity == null) {
				return;
			}

			listener.ammoConsumptionUniqueStateListener.listener.AmmoConsumptionChanged (targetEntity.ammoConsumption.value);
		
		}







	}
}
