/*
 * Sends a newly added AimTarget listener the current aim target of its core entity, so it doesn't
 * wait for the next change. Initialize subscribes to the listener group's add event, and TearDown
 * unsubscribes, so TearDown must follow Initialize. Listeners added before Initialize are skipped.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallAimTargetStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;


		public CallAimTargetStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize ()
		{
			listenerGroup = uiContext2.GetGroup (UIMatcher.AimTargetStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown ()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			CoreEntity targetEntity = coreContext.GetEntityWithId (listener.aimTargetStateListener.targetEntityId);

			// With no matching entity, or no AimTarget on it, nothing is sent. In particular,
			// AimTargetRemoved is not called here.
			if (targetEntity != null && targetEntity.hasAimTarget) {
				listener.aimTargetStateListener.listener.AimTargetChanged (targetEntity.aimTarget.entityId);
			}
		}







	}
}
