/*
 * Sends a newly added Affordable listener the state of its target core entity when that entity is
 * already flagged. Initialize subscribes to the listener group's add event, and TearDown
 * unsubscribes, so TearDown must follow Initialize. Listeners added before Initialize get no first
 * value.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallAffordableStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;


		public CallAffordableStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize ()
		{
			listenerGroup = uiContext2.GetGroup (UIMatcher.AffordableStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown ()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			CoreEntity targetEntity = coreContext.GetEntityWithId (listener.affordableStateListener.targetEntityId);

			// Only a set flag is reported, as true. A missing target or an unset flag sends
			// nothing, so the listener keeps whatever state it starts with.
			if (targetEntity != null && targetEntity.isAffordable) {
				listener.affordableStateListener.listener.IsAffordableChanged (true);
			}
		}







	}
}
