/*
 * Sends a newly added AdrenalineMax listener the current value of its target core entity, so it
 * doesn't wait for the next change. Initialize subscribes to the listener group's add event, and
 * TearDown unsubscribes, so TearDown must run only after Initialize. Listeners already in the
 * group before Initialize are never sent this first value.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallAdrenalineMaxStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;
		IContext<UIEntity> uiContext2;


		public CallAdrenalineMaxStateListenerInitializeSystem (IContext<UIEntity> uiContext2, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize ()
		{
			listenerGroup = uiContext2.GetGroup (UIMatcher.AdrenalineMaxStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown ()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute (IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			CoreEntity targetEntity = coreContext.GetEntityWithId (listener.adrenalineMaxStateListener.targetEntityId);

			// Nothing is sent if the id resolves to no entity or the entity lacks AdrenalineMax.
			if (targetEntity != null && targetEntity.hasAdrenalineMax) {
				listener.adrenalineMaxStateListener.listener.AdrenalineMaxChanged (targetEntity.adrenalineMax.value);
			}
		}







	}
}
