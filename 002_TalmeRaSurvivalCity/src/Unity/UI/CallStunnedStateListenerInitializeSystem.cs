/*
 * Tells a newly added stunned listener that its target core entity is stunned, so a view created
 * mid-stun shows it at once. Initialize subscribes to the listener group's OnEntityAdded and
 * TearDown unsubscribes. Listeners already grouped before Initialize are not called.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallStunnedStateListenerInitializeSystem :
		IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;

		public CallStunnedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize() {
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.StunnedStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown() {
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var coreEntity = coreContext.GetEntityWithId(listener.stunnedStateListener.targetEntityId);
			// Only a stunned, existing target triggers the call. Otherwise nothing is sent, and
			// later changes come from the notify system.
			if(coreEntity != null && coreEntity.isStunned) {
				listener.stunnedStateListener.listener.IsStunnedChanged(true);	
			}
		}

		private IContext<UIEntity> uiContext2;
	}
}
